/*
 * Holds one row of the field stage table. The constructors only copy values, and GetAssetID,
 * GetIndex and GetCode return ID, _index and 0.
 */
namespace GameAsset
{
	/// <summary>
	/// One field stage: its boxes (stage, map objects, monsters, boss, tomb, trap), counts, zone,
	/// shop and three stage-clear rewards.
	/// </summary>
	public class T_Field_Info : IAssetData
	{
		public int ID;
		public int _index;
		/// <summary>
		/// Box and string-ID fields are kept as text and default to an empty string, not null.
		/// </summary>
		public string _stage_box_ID;
		public string _map_object_box_ID;
		/// <summary>
		/// Min and max pairs (map objects, monsters, trap counts) are stored as given; nothing here
		/// checks that min is at most max.
		/// </summary>
		public int _map_object_min;
		public int _map_object_max;
		public string _monster_box_ID;
		public string _boss_box_ID;
		/// <summary>
		/// The _pct fields are plain ints; this class does not bound them to any range.
		/// </summary>
		public int _boss_pct;
		public int _monster_min;
		public int _monster_max;
		public int _mart_appearance_pct;
		public string _mart_str_ID;
		public int _zone;
		public int _stage_number;
		public string _tomb_str_ID;
		public int _tomb_count;
		/// <summary>
		/// Stage-clear rewards come as three triples of type, string ID and value, numbered 1 to 3.
		/// A triple left at its defaults has an empty type and value 0.
		/// </summary>
		public string _sc_reward_type_1;
		public string _sc_reward_strID_1;
		public int _sc_reward_value_1;
		public string _sc_reward_type_2;
		public string _sc_reward_strID_2;
		public int _sc_reward_value_2;
		public string _sc_reward_type_3;
		public string _sc_reward_strID_3;
		public int _sc_reward_value_3;
		public string _trap_str_ID;
		public int _trap_count_min;
		public int _trap_count_max;

		/// <summary>
		/// All strings start as string.Empty and all numbers as 0.
		/// </summary>
		public T_Field_Info()
		{
			ID = 0;
			_index = 0;
			_stage_box_ID = string.Empty;
			_map_object_box_ID = string.Empty;
			_map_object_min = 0;
			_map_object_max = 0;
			_monster_box_ID = string.Empty;
			_boss_box_ID = string.Empty;
			_boss_pct = 0;
			_monster_min = 0;
			_monster_max = 0;
			_mart_appearance_pct = 0;
			_mart_str_ID = string.Empty;
			_zone = 0;
			_stage_number = 0;
			_tomb_str_ID = string.Empty;
			_tomb_count = 0;
			_sc_reward_type_1 = string.Empty;
			_sc_reward_strID_1 = string.Empty;
			_sc_reward_value_1 = 0;
			_sc_reward_type_2 = string.Empty;
			_sc_reward_strID_2 = string.Empty;
			_sc_reward_value_2 = 0;
			_sc_reward_type_3 = string.Empty;
			_sc_reward_strID_3 = string.Empty;
			_sc_reward_value_3 = 0;
			_trap_str_ID = string.Empty;
			_trap_count_min = 0;
			_trap_count_max = 0;
		}

		/// <summary>
		/// Twenty-nine parameters in field order, with many of the same type next to each other, so
		/// a swapped argument compiles without error. When adding a column, match this order
		/// against the field list.
		/// </summary>
		public T_Field_Info(int ID, int _index, string _stage_box_ID, string _map_object_box_ID, int _map_object_min, int _map_object_max, string _monster_box_ID, string _boss_box_ID, int _boss_pct, int _monster_min, int _monster_max, int _mart_appearance_pct, string _mart_str_ID, int _zone, int _stage_number, string _tomb_str_ID, int _tomb_count, string _sc_reward_type_1, string _sc_reward_strID_1, int _sc_reward_value_1, string _sc_reward_type_2, string _sc_reward_strID_2, int _sc_reward_value_2, string _sc_reward_type_3, string _sc_reward_strID_3, int _sc_reward_value_3, string _trap_str_ID, int _trap_count_min, int _trap_count_max)
		{
			this.ID = ID;
			this._index = _index;
			this._stage_box_ID = _stage_box_ID;
			this._map_object_box_ID = _map_object_box_ID;
			this._map_object_min = _map_object_min;
			this._map_object_max = _map_object_max;
			this._monster_box_ID = _monster_box_ID;
			this._boss_box_ID = _boss_box_ID;
			this._boss_pct = _boss_pct;
			this._monster_min = _monster_min;
			this._monster_max = _monster_max;
			this._mart_appearance_pct = _mart_appearance_pct;
			this._mart_str_ID = _mart_str_ID;
			this._zone = _zone;
			this._stage_number = _stage_number;
			this._tomb_str_ID = _tomb_str_ID;
			this._tomb_count = _tomb_count;
			this._sc_reward_type_1 = _sc_reward_type_1;
			this._sc_reward_strID_1 = _sc_reward_strID_1;
			this._sc_reward_value_1 = _sc_reward_value_1;
			this._sc_reward_type_2 = _sc_reward_type_2;
			this._sc_reward_strID_2 = _sc_reward_strID_2;
			this._sc_reward_value_2 = _sc_reward_value_2;
			this._sc_reward_type_3 = _sc_reward_type_3;
			this._sc_reward_strID_3 = _sc_reward_strID_3;
			this._sc_reward_value_3 = _sc_reward_value_3;
			this._trap_str_ID = _trap_str_ID;
			this._trap_count_min = _trap_count_min;
			this._trap_count_max = _trap_count_max;
		}

		public int GetAssetID()
		{
			return ID;
		}

		/// <summary>
		/// Always 0 for every stage row.
		/// </summary>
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
