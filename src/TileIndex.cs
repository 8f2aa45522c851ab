/*
 * Holds a tile's grid index, set and read as an IntVector2.
 */
using UnityEngine;

public class TileIndex : MonoBehaviour
{
	IntVector2 index;

    public void SetIndex(int _x, int _y)
    {
        index.x = _x;
        index.y = _y; 
    }

    public IntVector2 GetIndex()
    {
        return this.index;
    }
}
