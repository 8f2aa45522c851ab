namespace GameAsset
{
	/// <summary>
	/// One skill: its component (_skill_option), status, target rule, attack area (_skill_range,
	/// a VSkillManager area code), damage type and two factor values. A factor value at level lv
	/// is _effect_base + (lv - 1) * _effect_factor plus the bonus stat times
	/// (_stat_base + (lv - 1) * _stat_factor).
	/// </summary>
	public class T_Skill_Info : IAssetData
	{
		public int ID;
		public int _index;
		public string _strID;
		public string _skill_option;
		public string _status_type;
		public string _skill_target;
		public int _skill_range;
		public string _damage_type;
		public string _bonus_stat_type_1;
		public float _effect_base_1;
		public float _effect_factor_1;
		public float _stat_base_1;
		public float _stat_factor_1;
		public string _bonus_stat_type_2;
		public float _effect_base_2;
		public float _effect_factor_2;
		public float _stat_base_2;
		public float _stat_factor_2;

		public T_Skill_Info()
		{
			_strID = string.Empty;
			_skill_option = string.Empty;
			_status_type = string.Empty;
			_skill_target = string.Empty;
			_damage_type = string.Empty;
			_bonus_stat_type_1 = string.Empty;
			_bonus_stat_type_2 = string.Empty;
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
