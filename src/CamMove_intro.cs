using UnityEngine;

/// <summary>
/// Both Unity callbacks are empty, so the component adds no behaviour.
/// </summary>
public class CamMove_Intro : MonoBehaviour {

    void Start () {

    }
	
	void Update () {
        
    }
}
