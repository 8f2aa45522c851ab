/*
 * Holds one row of equipment skill data in public fields, filled by the all-argument constructor
 * or set one by one after the empty one, and reports ID and _index through IAssetData.
 */
namespace GameAsset
{
	/// <summary>
	/// One weighted skill of an equipment option group (_strID).
	/// </summary>
	public class T_Item_Equip_Skill_Box : IAssetData
	{
		public int ID;
		public int _index;
		public string _strID;
		public int _skill_ID;
		public int _skill_level;
		public int _pdf;

		public T_Item_Equip_Skill_Box()
		{
			ID = 0;
			_index = 0;
			_strID = string.Empty;
			_skill_ID = 0;
			_skill_level = 0;
			_pdf = 0;
		}

		public T_Item_Equip_Skill_Box(int ID, int _index, string _strID, int _skill_ID, int _skill_level, int _pdf)
		{
			this.ID = ID;
			this._index = _index;
			this._strID = _strID;
			this._skill_ID = _skill_ID;
			this._skill_level = _skill_level;
			this._pdf = _pdf;
		}

		public int GetAssetID()
		{
			return ID;
		}

		public int GetCode()
		{
			// Returns 0 for every row, whatever its fields hold.
			return 0;
		}

		public int GetIndex()
		{
			return _index;
		}
	}
}
