using UnityEngine;



public class enemy : MonoBehaviour {



    // Use this for initialization

    void Start () {



    }



    // Update is called once per frame

    void Update () {



    }



    /// <summary>
    /// Fires on a solid collision, not a trigger; destroys the other object, not this one.
    /// </summary>
    void OnCollisionEnter2D(Collision2D obj) {

        if (obj.gameObject.tag == "enemigo") {

            Destroy(obj.gameObject);

        } 

    
    }





}
