/*
 * Empty camera behaviour; Start and Update do nothing.
 */
using UnityEngine;

public class CamMove_Intro : MonoBehaviour {

    void Start () {

    }
	
	void Update () {
        
    }
}
