/*
 * Holds one monster record as public fields: combat stats, three skill ID/level pairs, four reward
 * slots, and resource names. The parameterless constructor sets every number to 0 and every string
 * to string.Empty. The full constructor copies each argument into the field of the same name. The
 * IAssetData members then expose two of those values: GetAssetID returns ID and GetIndex returns
 * _index. GetCode returns a fixed 0, whatever the data.
 */
using UnityEngine;

namespace GameAsset
{
	public class T_Field_Monster : IAssetData //Field_Monster
	{
		/// <summary>
		/// ID is the value GetAssetID returns. It is kept apart from _index, which GetIndex
		/// returns, so the two can differ for the same record.
		/// </summary>
		public int ID;                      // [asset_id]ID_번호

		public int _index; // [asset_data]_index_인덱스
		/// <summary>
		/// Stored as an int, not a bool. This class only keeps the value and does not read it.
		/// </summary>
		public int _is_boss; // [asset_data]_is_boss_보스여부
		public int _attack_range; // [asset_data]_attack_range_공격_사거리
		public int _encounter_range; // [asset_data]_encounter_range_조우_범위
		public int _help_range; // [asset_data]_help_range_목표_지원_범위
		public int _lv; // [asset_data]_lv_레벨
		public int _hp; // [asset_data]_hp_체력
		public int _mp; // [asset_data]_mp_마나
		public int _str; // [asset_data]_str_힘
		public int _agi; // [asset_data]_agi_민첩
		public int _int; // [asset_data]_int_지능
		public int _atk; // [asset_data]_atk_공격력
		public int _def; // [asset_data]_def_방어력
		public int _accuracy; // [asset_data]_accuracy_명중
		public int _evasion; // [asset_data]_evasion_회피
		public int _critical; // [asset_data]_critical_치명타
		public int _magicdef; // [asset_data]_magicdef_마법_방어력
		public int _critical_damage; // [asset_data]_critical_damage_치명타_데미지율
		public int _movement_index; // [asset_data]_movement_index_이동_인덱스
		/// <summary>
		/// The skills come in ID and level pairs, numbered 1 to 3. This class does not check that a
		/// level goes with a non-zero ID.
		/// </summary>
		public int _skill1_ID; // [asset_data]_skill1_ID_스킬_ID_1
		public int _skill1_lv; // [asset_data]_skill1_lv_스킬_레벨_1
		public int _skill2_ID; // [asset_data]_skill2_ID_스킬_ID_2
		public int _skill2_lv; // [asset_data]_skill2_lv_스킬_레벨_2
		public int _skill3_ID; // [asset_data]_skill3_ID_스킬_ID_3
		public int _skill3_lv; // [asset_data]_skill3_lv_스킬_레벨_3
		public int _acq_exp; // [asset_data]_acq_exp_획득_경험치
		/// <summary>
		/// Each reward slot has the same four fields: drop permil, type, string ID and value. Slots
		/// 1 to 3 and the ok_reward slot all use this layout, so a change to one slot's shape
		/// should be made to all four.
		/// </summary>
		public int _reward1_drop_permil; // [asset_data]_reward1_drop_permil_드롭_퍼밀1
		/// <summary>
		/// The string fields start as string.Empty, so a record built with the parameterless
		/// constructor never holds a null string.
		/// </summary>
		public string _reward1_type = string.Empty; // [asset_data]_reward1_type_보상1_종류
		public string _reward1_strID = string.Empty; // [asset_data]_reward1_strID_보상1_ID
		public int _reward1_value; // [asset_data]_reward1_value_보상1_값
		public int _reward2_drop_permil; // [asset_data]_reward2_drop_permil_드롭_퍼밀2
		public string _reward2_type = string.Empty; // [asset_data]_reward2_type_보상2_종류
		public string _reward2_strID = string.Empty; // [asset_data]_reward2_strID_보상2_ID
		public int _reward2_value; // [asset_data]_reward2_value_보상2_값
		public int _reward3_drop_permil; // [asset_data]_reward3_drop_permil_드롭_퍼밀3
		public string _reward3_type = string.Empty; // [asset_data]_reward3_type_보상3_종류
		public string _reward3_strID = string.Empty; // [asset_data]_reward3_strID_보상3_ID
		public int _reward3_value; // [asset_data]_reward3_value_보상3_값
		public int _ok_reward_drop_permil; // [asset_data]_ok_reward_drop_permil_추천_보상_드롭_퍼밀
		public string _ok_reward_type = string.Empty; // [asset_data]_ok_reward_type_추천_보상_종류
		public string _ok_reward_strID = string.Empty; // [asset_data]_ok_reward_strID_추천_보상_ID
		public int _ok_reward_value; // [asset_data]_ok_reward_value_추천_보상_값
		public string _res_name = string.Empty; // [asset_data]_res_name_리소스_이름
		public string _res_effect = string.Empty; // [asset_data]_res_effect_사망_시_출력_이펙트


		/// <summary>
		/// Repeats the field initializers, so a default record has ID 0, _index 0 and empty
		/// strings.
		/// </summary>
		public T_Field_Monster()
		{
			ID = 0;


			_index = 0;
			_is_boss = 0;
			_attack_range = 0;
			_encounter_range = 0;
			_help_range = 0;
			_lv = 0;
			_hp = 0;
			_mp = 0;
			_str = 0;
			_agi = 0;
			_int = 0;
			_atk = 0;
			_def = 0;
			_accuracy = 0;
			_evasion = 0;
			_critical = 0;
			_magicdef = 0;
			_critical_damage = 0;
			_movement_index = 0;
			_skill1_ID = 0;
			_skill1_lv = 0;
			_skill2_ID = 0;
			_skill2_lv = 0;
			_skill3_ID = 0;
			_skill3_lv = 0;
			_acq_exp = 0;
			_reward1_drop_permil = 0;
			_reward1_type = string.Empty;
			_reward1_strID = string.Empty;
			_reward1_value = 0;
			_reward2_drop_permil = 0;
			_reward2_type = string.Empty;
			_reward2_strID = string.Empty;
			_reward2_value = 0;
			_reward3_drop_permil = 0;
			_reward3_type = string.Empty;
			_reward3_strID = string.Empty;
			_reward3_value = 0;
			_ok_reward_drop_permil = 0;
			_ok_reward_type = string.Empty;
			_ok_reward_strID = string.Empty;
			_ok_reward_value = 0;
			_res_name = string.Empty;
			_res_effect = string.Empty;
		}

		/// <summary>
		/// Takes 45 positional parameters, in the same order as the fields are declared. Many
		/// neighbours are ints, so swapping two of them (for example _atk and _def) still compiles
		/// and silently stores wrong stats.
		/// </summary>
		public T_Field_Monster(int ID , int _index , int _is_boss , int _attack_range , int _encounter_range , int _help_range , int _lv , int _hp , int _mp , int _str , int _agi , int _int , int _atk , int _def , int _accuracy , int _evasion , int _critical , int _magicdef , int _critical_damage , int _movement_index , int _skill1_ID , int _skill1_lv , int _skill2_ID , int _skill2_lv , int _skill3_ID , int _skill3_lv , int _acq_exp , int _reward1_drop_permil , string _reward1_type , string _reward1_strID , int _reward1_value , int _reward2_drop_permil , string _reward2_type , string _reward2_strID , int _reward2_value , int _reward3_drop_permil , string _reward3_type , string _reward3_strID , int _reward3_value , int _ok_reward_drop_permil , string _ok_reward_type , string _ok_reward_strID , int _ok_reward_value , string _res_name , string _res_effect  )
		{
			// Each parameter has the same name as its field, so this. is needed. Without it, the
			// parameter would be assigned to itself and the field would keep its initial value.
			this.ID			= ID;


			this._index			= _index;
			this._is_boss			= _is_boss;
			this._attack_range			= _attack_range;
			this._encounter_range			= _encounter_range;
			this._help_range			= _help_range;
			this._lv			= _lv;
			this._hp			= _hp;
			this._mp			= _mp;
			this._str			= _str;
			this._agi			= _agi;
			this._int			= _int;
			this._atk			= _atk;
			this._def			= _def;
			this._accuracy			= _accuracy;
			this._evasion			= _evasion;
			this._critical			= _critical;
			this._magicdef			= _magicdef;
			this._critical_damage			= _critical_damage;
			this._movement_index			= _movement_index;
			this._skill1_ID			= _skill1_ID;
			this._skill1_lv			= _skill1_lv;
			this._skill2_ID			= _skill2_ID;
			this._skill2_lv			= _skill2_lv;
			this._skill3_ID			= _skill3_ID;
			this._skill3_lv			= _skill3_lv;
			this._acq_exp			= _acq_exp;
			this._reward1_drop_permil			= _reward1_drop_permil;
			// String arguments are copied without any check, so a null passed here stays null. The
			// string.Empty defaults only hold for the parameterless constructor.
			this._reward1_type			= _reward1_type;
			this._reward1_strID			= _reward1_strID;
			this._reward1_value			= _reward1_value;
			this._reward2_drop_permil			= _reward2_drop_permil;
			this._reward2_type			= _reward2_type;
			this._reward2_strID			= _reward2_strID;
			this._reward2_value			= _reward2_value;
			this._reward3_drop_permil			= _reward3_drop_permil;
			this._reward3_type			= _reward3_type;
			this._reward3_strID			= _reward3_strID;
			this._reward3_value			= _reward3_value;
			this._ok_reward_drop_permil			= _ok_reward_drop_permil;
			this._ok_reward_type			= _ok_reward_type;
			this._ok_reward_strID			= _ok_reward_strID;
			this._ok_reward_value			= _ok_reward_value;
			this._res_name			= _res_name;
			this._res_effect			= _res_effect;
		}


		//IAssetData 인터페이스 구현...
		public int GetAssetID()
		{
			// Returns the stored key as it is. A record built with the parameterless constructor
			// reports 0.
			return ID;
		}

		public int GetCode()
		{
			// Always 0 for this type, whatever its fields hold.
			return 0;
		}

		public int GetIndex()
		{
			// Returns _index, not ID, so callers that order or look up records by index get this
			// field.
			return _index;
		}
	}
}
