using UnityEngine;

/// <summary>An object of the field on its tile: its row's ID (a map object's or a trap's), name and model.</summary>
public struct objStat
{
	public int _id;
	public string _name;
	public string _resName;
	public Transform _trans;
	public IntVector2 _tileIndex;
}
