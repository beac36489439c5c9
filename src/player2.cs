/*
 * Reacts to a 2D player's contacts: enemigo-tagged triggers are destroyed while sw is 1, a
 * termino-tagged trigger loads the win scene, and hitting an item-tagged solid destroys the
 * player.
 */
using UnityEngine;

public class player2 : MonoBehaviour
{

    public Transform ComprobadorSuelo;
    public LayerMask MascaraSuelo;

    public Animator animator;


    public float fuerza = 8f;

    public float FuerzaSalto=20;

	public float velocidad = 3f;

	public float vel = 5f;

	public bool enSuelo = true;

    public float comprovadorRadio=0.07f;

    public float mover = 3f;


    /// <summary>
    /// Gates enemy removal; 1 enables it.
    /// </summary>
    int sw = 1;

    void start () {
      
	}

    void  OnTriggerEnter2D(Collider2D  obj)
    {
        if (obj.gameObject.tag == "enemigo" && sw==1)
        {
            Destroy(obj.gameObject);

           
        }
        else
        if (obj.gameObject.tag == "termino")
        {
            Debug.Log("Ganaste");

             Application.LoadLevel("GanoNivel");
        }
    }

    void OnCollisionEnter2D(Collision2D obj)
    {
        if (obj.gameObject.tag == "item")
        {
            // Removes the player, not the item.
            Destroy(this.gameObject);


        }

       
    }


}
