/*
 * Turns a mouse click on this object's collider into a scene load or application quit, chosen by
 * the object's tag.
 */
using UnityEngine;

public class ControlesBotones : MonoBehaviour {

	void OnMouseDown () 
	{
	
		if (this.gameObject.tag == "jugar") 
		{
		
			Application.LoadLevel("main");
		}
    
		else
		if (this.gameObject.tag == "creditos") 
		{
			
			Application.LoadLevel("Creditos");
		}

        else
           if (this.gameObject.tag == "salir")
        {

            Application.Quit();
        }

        // This check stands outside the else chain above, but an object has one tag, so only one
        // branch runs.
        if (this.gameObject.tag == "mainPrin")
        {
            Application.LoadLevel("MenuPrincipal");
        }

        if (this.gameObject.tag == "niv2")
        {
            Application.LoadLevel("Nivel2");
        }

	}
	

}
