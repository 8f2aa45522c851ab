/*
 * Shows all children of this object's transform once GameManager reports its data loaded, checking
 * again every frame until then.
 */
using UnityEngine;
using System.Collections;

public class StartMainObj : MonoBehaviour
{
    private void Start()
    {
        StartCoroutine(CheckStart());
    }

    private IEnumerator CheckStart()
    {
        while (!GameManager.Instance.CheckDataLoad())
        {
            yield return null;
        }

        GameManager.Instance.ShowAllChildTrans(this.transform, true);
    }
}
