/*
 * Holds one record of an asset ID, an index, a string key and two integers, one named as an
 * equipment ID, behind IAssetData; GetCode always returns 0.
 */
namespace GameAsset
{
	public class T_Item_Equip_Box : IAssetData
	{
		public int ID;
		public int _index;
		public string _str_ID;
		public int _pdf;
		public int _equip_ID;

		public T_Item_Equip_Box()
		{
			ID = 0;
			_index = 0;
			_str_ID = string.Empty;
			_pdf = 0;
			_equip_ID = 0;
		}

		public T_Item_Equip_Box(int ID, int _index, string _str_ID, int _pdf, int _equip_ID)
		{
			this.ID = ID;
			this._index = _index;
			this._str_ID = _str_ID;
			this._pdf = _pdf;
			this._equip_ID = _equip_ID;
		}

		public int GetAssetID()
		{
			return ID;
		}

		public int GetCode()
		{
			return 0;
		}

		public int GetIndex()
		{
			return _index;
		}
	}
}
