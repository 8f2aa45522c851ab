/*
 * Turns one flat row of field-monster values (stats, three skill slots, three numbered reward
 * slots, an ok_reward slot and two resource names) into a T_Field_Monster record and passes it to
 * the inherited AssetHelper Add. The caller invokes RegistData once per record. The same ID is
 * stored inside the record and given to Add as its first argument.
 */
using UnityEngine;
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;


namespace GameAsset
{
    public partial class T_Field_Monster_Helper : AssetHelper<T_Field_Monster>,IAssetHelper
    {
		#region 생성자

		/// <summary>
		/// Does no setup of its own; the base AssetHelper constructor runs first, as for any
		/// derived class.
		/// </summary>
		public T_Field_Monster_Helper ()
		{
		}

		#endregion
		
		#region 에셋 Public 함수
	    
        // 데이타 등록
        public bool RegistData(int ID, int _index, int _is_boss, int _attack_range, int _encounter_range, int _help_range, int _lv, int _hp, int _mp, int _str, int _agi, int _int, int _atk, int _def, int _accuracy, int _evasion, int _critical, int _magicdef, int _critical_damage, int _movement_index, int _skill1_ID, int _skill1_lv, int _skill2_ID, int _skill2_lv, int _skill3_ID, int _skill3_lv, int _acq_exp, int _reward1_drop_permil, string _reward1_type, string _reward1_strID, int _reward1_value, int _reward2_drop_permil, string _reward2_type, string _reward2_strID, int _reward2_value, int _reward3_drop_permil, string _reward3_type, string _reward3_strID, int _reward3_value, int _ok_reward_drop_permil, string _ok_reward_type, string _ok_reward_strID, int _ok_reward_value, string _res_name, string _res_effect)
        {
            // Arguments go to the constructor by position in the same order as this parameter
            // list. Add or move a field at the same spot in both lists.
            T_Field_Monster data = new T_Field_Monster (ID, _index, _is_boss, _attack_range, _encounter_range, _help_range, _lv, _hp, _mp, _str, _agi, _int, _atk, _def, _accuracy, _evasion, _critical, _magicdef, _critical_damage, _movement_index, _skill1_ID, _skill1_lv, _skill2_ID, _skill2_lv, _skill3_ID, _skill3_lv, _acq_exp, _reward1_drop_permil, _reward1_type, _reward1_strID, _reward1_value, _reward2_drop_permil, _reward2_type, _reward2_strID, _reward2_value, _reward3_drop_permil, _reward3_type, _reward3_strID, _reward3_value, _ok_reward_drop_permil, _ok_reward_type, _ok_reward_strID, _ok_reward_value, _res_name, _res_effect);

            // Add's bool is returned as is, so success depends wholly on the base helper; the
            // second argument is fixed at 0 while _index comes from the caller.
            return Add(ID, 0, _index, data);
        }

		#endregion
    }
}
