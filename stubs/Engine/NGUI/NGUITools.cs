// Stands in for NGUI's NGUITools (AddChild, SetActive).
using UnityEngine;

public static class NGUITools
{
    public static GameObject AddChild(GameObject parent)
    {
        var go = new GameObject();
        if (parent != null)
        {
            go.transform.SetParent(parent.transform, false);
            go.layer = parent.layer;
        }
        return go;
    }

    /// <summary>A copy of prefab under parent, keeping the prefab's name, layer and local transform.</summary>
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        return (GameObject)Object.Clone(prefab, parent != null ? parent.transform : null, prefab.name);
    }

    public static void SetActive(GameObject go, bool state)
    {
        if (go) go.SetActive(state);
    }
}
