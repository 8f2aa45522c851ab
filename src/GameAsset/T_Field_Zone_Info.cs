/*
 * Holds one row of the field zone table. The constructors copy values only, and GetAssetID,
 * GetIndex and GetCode return ID, _index and 0.
 */
namespace GameAsset
{
	/// <summary>
	/// One field zone: its cube, mode, entry requirements, difficulty, tile set, party size,
	/// shop and extra dungeon.
	/// </summary>
	public class T_Field_Zone_Info : IAssetData
	{
		public int ID;
		public int _index;
		public int _zone;
		public string _cube_type;
		public int _cube_value;
		public int _mode;
		/// <summary>
		/// Entry needs are plain stored values; this class does not compare them to anything.
		/// </summary>
		public int _need_zone;
		public int _need_lv;
		public string _difficulty_name;
		public int _tile_set;
		public int _max_party_member;
		public int _mart_pct;
		public string _mart_strID;
		public int _extra_dungeon_pct;
		public string _extra_dungeon_box;
		public string _need_material_strID;
		/// <summary>
		/// The only short field: values must fit in -32768 to 32767. The full constructor takes a
		/// short, so an int argument needs an explicit cast.
		/// </summary>
		public short _need_material_value;

		/// <summary>
		/// Strings default to string.Empty and numbers to 0.
		/// </summary>
		public T_Field_Zone_Info()
		{
			ID = 0;
			_index = 0;
			_zone = 0;
			_cube_type = string.Empty;
			_cube_value = 0;
			_mode = 0;
			_need_zone = 0;
			_need_lv = 0;
			_difficulty_name = string.Empty;
			_tile_set = 0;
			_max_party_member = 0;
			_mart_pct = 0;
			_mart_strID = string.Empty;
			_extra_dungeon_pct = 0;
			_extra_dungeon_box = string.Empty;
			_need_material_strID = string.Empty;
			_need_material_value = 0;
		}

		/// <summary>
		/// Seventeen parameters in field order. Adjacent ints such as _need_zone and _need_lv can
		/// be swapped without a compile error.
		/// </summary>
		public T_Field_Zone_Info(int ID, int _index, int _zone, string _cube_type, int _cube_value, int _mode, int _need_zone, int _need_lv, string _difficulty_name, int _tile_set, int _max_party_member, int _mart_pct, string _mart_strID, int _extra_dungeon_pct, string _extra_dungeon_box, string _need_material_strID, short _need_material_value)
		{
			this.ID = ID;
			this._index = _index;
			this._zone = _zone;
			this._cube_type = _cube_type;
			this._cube_value = _cube_value;
			this._mode = _mode;
			this._need_zone = _need_zone;
			this._need_lv = _need_lv;
			this._difficulty_name = _difficulty_name;
			this._tile_set = _tile_set;
			this._max_party_member = _max_party_member;
			this._mart_pct = _mart_pct;
			this._mart_strID = _mart_strID;
			this._extra_dungeon_pct = _extra_dungeon_pct;
			this._extra_dungeon_box = _extra_dungeon_box;
			this._need_material_strID = _need_material_strID;
			this._need_material_value = _need_material_value;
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
