using UnityEngine;

/// <summary>
/// Camp-이벤트 몬스터
/// </summary>
namespace GameAsset {
	/// <summary>
	/// Stats and drops for one event monster. _is_boss is stored as an int, 1 for a boss and 0
	/// otherwise. Three optional drops plus a base "ok" reward each carry their own chance, type,
	/// string ID and count. Nothing in this class scales or checks the chance values.
	/// </summary>
	public class T_Camp_Hunting_Event_Monster : IAssetData {
		/// <summary>
		/// ID(고유번호)
		/// </summary>
		public int ID;
		/// <summary>
		/// Index(index)
		/// </summary>
		public int _index;
		/// <summary>
		/// 보스몹이 1, 일반 몹이 0(보스/일반 여부)
		/// </summary>
		public int _is_boss;
		/// <summary>
		/// 공격 범위
		/// </summary>
		public int _attack_range;
		/// <summary>
		/// 인식 범위
		/// </summary>
		public int _encounter_range;
		/// <summary>
		/// 도움 범위(무시)
		/// </summary>
		public int _help_range;
		/// <summary>
		/// 레벨(레벨)
		/// </summary>
		public int _lv;
		/// <summary>
		/// 스프라이트 리스트 인덱스, 방향성 = 왼쪽 부터 아래, 우, 위 순(스프라이트 방향 인덱스)
		/// </summary>
		public int _movement_index;
		/// <summary>
		/// 초기 HP(HP)
		/// </summary>
		public int _hp;
		/// <summary>
		/// 초기 MP(MP)
		/// </summary>
		public int _mp;
		/// <summary>
		/// 초기 Strength(Strength)
		/// </summary>
		public int _str;
		/// <summary>
		/// 초기 Agility(Agility)
		/// </summary>
		public int _agi;
		/// <summary>
		/// 초기 Intelligence(Intelligence)
		/// </summary>
		public int _int;
		/// <summary>
		/// 초기 Attack(Attack)
		/// </summary>
		public int _atk;
		/// <summary>
		/// 초기 Defense(Defense)
		/// </summary>
		public int _def;
		/// <summary>
		/// 명중률(Accuracy)
		/// </summary>
		public int _accuracy;
		/// <summary>
		/// 회피율(Evasion)
		/// </summary>
		public int _evasion;
		/// <summary>
		/// 치명타 확률(Critical)
		/// </summary>
		public short _critical;
		/// <summary>
		/// 초기 마법 방어력(Magic Defense)
		/// </summary>
		public int _magicdef;
		/// <summary>
		/// 치명타 배율(Critical Damage)
		/// </summary>
		public int _critical_damage;
		/// <summary>
		/// 스킬 ID1(Skill ID1)
		/// </summary>
		public int _skill1_ID;
		/// <summary>
		/// 스킬 LV(Skill LV)1
		/// </summary>
		public int _skill1_lv;
		/// <summary>
		/// 스킬 ID(Skill ID)2
		/// </summary>
		public int _skill2_ID;
		/// <summary>
		/// 스킬 LV(Skill LV)2
		/// </summary>
		public int _skill2_lv;
		/// <summary>
		/// 스킬 ID(Skill ID)3
		/// </summary>
		public int _skill3_ID;
		/// <summary>
		/// 스킬 LV(Skill LV)3
		/// </summary>
		public int _skill3_lv;
		/// <summary>
		/// 경험치(Acquite EXP)
		/// </summary>
		public int _acq_exp;
		/// <summary>
		/// 드랍 확률(1~100)(reward1 적용 확률)
		/// </summary>
		public int _reward1_drop_permil;
		/// <summary>
		/// reward1 type(reward1 종류)
		/// </summary>
		public string _reward1_type;
		/// <summary>
		/// reward1 문자열 id(reward1 id)
		/// </summary>
		public string _reward1_strID;
		/// <summary>
		/// reward1 개수(reward1 개수)
		/// </summary>
		public int _reward1_value;
		/// <summary>
		/// 드랍 확률(1~100)(reward2 적용 확률)
		/// </summary>
		public int _reward2_drop_permil;
		/// <summary>
		/// reward2 type(reward2 종류)
		/// </summary>
		public string _reward2_type;
		/// <summary>
		/// reward2 문자열 id(reward2 id)
		/// </summary>
		public string _reward2_strID;
		/// <summary>
		/// reward2 개수(reward2 개수)
		/// </summary>
		public int _reward2_value;
		/// <summary>
		/// 드랍 확률(1~100)(reward3 적용 확률)
		/// </summary>
		public int _reward3_drop_permil;
		/// <summary>
		/// reward3 type(reward3 종류)
		/// </summary>
		public string _reward3_type;
		/// <summary>
		/// reward3 문자열 id(reward3 id)
		/// </summary>
		public string _reward3_strID;
		/// <summary>
		/// reward3 개수(reward3 개수)
		/// </summary>
		public int _reward3_value;
		/// <summary>
		/// 기본 보상 확률
		/// </summary>
		public int _ok_reward_drop_permil;
		/// <summary>
		/// 기본 보상 종류
		/// </summary>
		public string _ok_reward_type;
		/// <summary>
		/// 기본 보상 이름
		/// </summary>
		public string _ok_reward_strID;
		/// <summary>
		/// 기본 보상 개수
		/// </summary>
		public int _ok_reward_value;
		/// <summary>
		/// 이미지 리소스 경로(res name)
		/// </summary>
		public string _res_name;
		
		/// <summary>
		/// 기본 생성자
		/// </summary>
		public T_Camp_Hunting_Event_Monster () {
			// Numbers start at 0 and strings at string.Empty rather than null, so a default row
			// has no null fields.
			this.ID = 0;
			this._index = 0;
			this._is_boss = 0;
			this._attack_range = 0;
			this._encounter_range = 0;
			this._help_range = 0;
			this._lv = 0;
			this._movement_index = 0;
			this._hp = 0;
			this._mp = 0;
			this._str = 0;
			this._agi = 0;
			this._int = 0;
			this._atk = 0;
			this._def = 0;
			this._accuracy = 0;
			this._evasion = 0;
			this._critical = 0;
			this._magicdef = 0;
			this._critical_damage = 0;
			this._skill1_ID = 0;
			this._skill1_lv = 0;
			this._skill2_ID = 0;
			this._skill2_lv = 0;
			this._skill3_ID = 0;
			this._skill3_lv = 0;
			this._acq_exp = 0;
			this._reward1_drop_permil = 0;
			this._reward1_type = string.Empty;
			this._reward1_strID = string.Empty;
			this._reward1_value = 0;
			this._reward2_drop_permil = 0;
			this._reward2_type = string.Empty;
			this._reward2_strID = string.Empty;
			this._reward2_value = 0;
			this._reward3_drop_permil = 0;
			this._reward3_type = string.Empty;
			this._reward3_strID = string.Empty;
			this._reward3_value = 0;
			this._ok_reward_drop_permil = 0;
			this._ok_reward_type = string.Empty;
			this._ok_reward_strID = string.Empty;
			this._ok_reward_value = 0;
			this._res_name = string.Empty;
		}
		
		/// <summary>
		///  매개변수 생성자
		/// </summary>
		/// <param name='ID'>
		/// ID(고유번호)
		/// </param>
		/// <param name='_index'>
		/// Index(index)
		/// </param>
		/// <param name='_is_boss'>
		/// 보스몹이 1, 일반 몹이 0(보스/일반 여부)
		/// </param>
		/// <param name='_attack_range'>
		/// 공격 범위
		/// </param>
		/// <param name='_encounter_range'>
		/// 인식 범위
		/// </param>
		/// <param name='_help_range'>
		/// 도움 범위(무시)
		/// </param>
		/// <param name='_lv'>
		/// 레벨(레벨)
		/// </param>
		/// <param name='_movement_index'>
		/// 스프라이트 리스트 인덱스, 방향성 = 왼쪽 부터 아래, 우, 위 순(스프라이트 방향 인덱스)
		/// </param>
		/// <param name='_hp'>
		/// 초기 HP(HP)
		/// </param>
		/// <param name='_mp'>
		/// 초기 MP(MP)
		/// </param>
		/// <param name='_str'>
		/// 초기 Strength(Strength)
		/// </param>
		/// <param name='_agi'>
		/// 초기 Agility(Agility)
		/// </param>
		/// <param name='_int'>
		/// 초기 Intelligence(Intelligence)
		/// </param>
		/// <param name='_atk'>
		/// 초기 Attack(Attack)
		/// </param>
		/// <param name='_def'>
		/// 초기 Defense(Defense)
		/// </param>
		/// <param name='_accuracy'>
		/// 명중률(Accuracy)
		/// </param>
		/// <param name='_evasion'>
		/// 회피율(Evasion)
		/// </param>
		/// <param name='_critical'>
		/// 치명타 확률(Critical)
		/// </param>
		/// <param name='_magicdef'>
		/// 초기 마법 방어력(Magic Defense)
		/// </param>
		/// <param name='_critical_damage'>
		/// 치명타 배율(Critical Damage)
		/// </param>
		/// <param name='_skill1_ID'>
		/// 스킬 ID1(Skill ID1)
		/// </param>
		/// <param name='_skill1_lv'>
		/// 스킬 LV(Skill LV)1
		/// </param>
		/// <param name='_skill2_ID'>
		/// 스킬 ID(Skill ID)2
		/// </param>
		/// <param name='_skill2_lv'>
		/// 스킬 LV(Skill LV)2
		/// </param>
		/// <param name='_skill3_ID'>
		/// 스킬 ID(Skill ID)3
		/// </param>
		/// <param name='_skill3_lv'>
		/// 스킬 LV(Skill LV)3
		/// </param>
		/// <param name='_acq_exp'>
		/// 경험치(Acquite EXP)
		/// </param>
		/// <param name='_reward1_drop_permil'>
		/// 드랍 확률(1~100)(reward1 적용 확률)
		/// </param>
		/// <param name='_reward1_type'>
		/// reward1 type(reward1 종류)
		/// </param>
		/// <param name='_reward1_strID'>
		/// reward1 문자열 id(reward1 id)
		/// </param>
		/// <param name='_reward1_value'>
		/// reward1 개수(reward1 개수)
		/// </param>
		/// <param name='_reward2_drop_permil'>
		/// 드랍 확률(1~100)(reward2 적용 확률)
		/// </param>
		/// <param name='_reward2_type'>
		/// reward2 type(reward2 종류)
		/// </param>
		/// <param name='_reward2_strID'>
		/// reward2 문자열 id(reward2 id)
		/// </param>
		/// <param name='_reward2_value'>
		/// reward2 개수(reward2 개수)
		/// </param>
		/// <param name='_reward3_drop_permil'>
		/// 드랍 확률(1~100)(reward3 적용 확률)
		/// </param>
		/// <param name='_reward3_type'>
		/// reward3 type(reward3 종류)
		/// </param>
		/// <param name='_reward3_strID'>
		/// reward3 문자열 id(reward3 id)
		/// </param>
		/// <param name='_reward3_value'>
		/// reward3 개수(reward3 개수)
		/// </param>
		/// <param name='_ok_reward_drop_permil'>
		/// 기본 보상 확률
		/// </param>
		/// <param name='_ok_reward_type'>
		/// 기본 보상 종류
		/// </param>
		/// <param name='_ok_reward_strID'>
		/// 기본 보상 이름
		/// </param>
		/// <param name='_ok_reward_value'>
		/// 기본 보상 개수
		/// </param>
		/// <param name='_res_name'>
		/// 이미지 리소스 경로(res name)
		/// </param>
		public T_Camp_Hunting_Event_Monster(int ID, int _index, int _is_boss, int _attack_range, int _encounter_range, int _help_range, int _lv, int _movement_index, int _hp, int _mp, int _str, int _agi, int _int, int _atk, int _def, int _accuracy, int _evasion, short _critical, int _magicdef, int _critical_damage, int _skill1_ID, int _skill1_lv, int _skill2_ID, int _skill2_lv, int _skill3_ID, int _skill3_lv, int _acq_exp, int _reward1_drop_permil, string _reward1_type, string _reward1_strID, int _reward1_value, int _reward2_drop_permil, string _reward2_type, string _reward2_strID, int _reward2_value, int _reward3_drop_permil, string _reward3_type, string _reward3_strID, int _reward3_value, int _ok_reward_drop_permil, string _ok_reward_type, string _ok_reward_strID, int _ok_reward_value, string _res_name) {
			// Values are stored as given, with no range checks on stats, chances or skill levels.
			// Pass them in the declared order.
			this.ID = ID;
			this._index = _index;
			this._is_boss = _is_boss;
			this._attack_range = _attack_range;
			this._encounter_range = _encounter_range;
			this._help_range = _help_range;
			this._lv = _lv;
			this._movement_index = _movement_index;
			this._hp = _hp;
			this._mp = _mp;
			this._str = _str;
			this._agi = _agi;
			this._int = _int;
			this._atk = _atk;
			this._def = _def;
			this._accuracy = _accuracy;
			this._evasion = _evasion;
			this._critical = _critical;
			this._magicdef = _magicdef;
			this._critical_damage = _critical_damage;
			// There are three skill slots, each an ID and a level held in separate fields. Both
			// fields must be changed together to move a skill to another slot.
			this._skill1_ID = _skill1_ID;
			this._skill1_lv = _skill1_lv;
			this._skill2_ID = _skill2_ID;
			this._skill2_lv = _skill2_lv;
			this._skill3_ID = _skill3_ID;
			this._skill3_lv = _skill3_lv;
			this._acq_exp = _acq_exp;
			// Each reward slot is a chance, a type, a string ID and a count, in that order.
			this._reward1_drop_permil = _reward1_drop_permil;
			this._reward1_type = _reward1_type;
			this._reward1_strID = _reward1_strID;
			this._reward1_value = _reward1_value;
			this._reward2_drop_permil = _reward2_drop_permil;
			this._reward2_type = _reward2_type;
			this._reward2_strID = _reward2_strID;
			this._reward2_value = _reward2_value;
			this._reward3_drop_permil = _reward3_drop_permil;
			this._reward3_type = _reward3_type;
			this._reward3_strID = _reward3_strID;
			this._reward3_value = _reward3_value;
			this._ok_reward_drop_permil = _ok_reward_drop_permil;
			this._ok_reward_type = _ok_reward_type;
			this._ok_reward_strID = _ok_reward_strID;
			this._ok_reward_value = _ok_reward_value;
			this._res_name = _res_name;
		}

		/// <summary>
		/// 에셋 ID를 반환한다.
		/// </summary>
		/// <returns>The asset ID.</returns>
		public int GetAssetID ()
		{
			return ID;
		}

		/// <summary>
		/// ID가 아닌 다른 키를 기반으로 한 에셋 데이터라면,
		/// 키 값 또한 덤프로 반환해야 한다.
		/// </summary>
		/// <returns>The code.</returns>
		public int GetCode ()
		{
			// Always 0, because rows are registered by ID alone.
			return 0;
		}

		/// <summary>
		/// 해당 에셋의 인덱스을 반환한다.
		/// </summary>
		/// <returns>index.</returns>
		public int GetIndex ()
		{
			// _index is the row's position in the table and is kept separate from ID.
			return _index;
		}
	}
}
