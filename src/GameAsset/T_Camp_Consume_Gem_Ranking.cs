using UnityEngine;

/// <summary>
/// Camp-소비 티라이트 랭킹 보상
/// </summary>
namespace GameAsset {
	/// <summary>
	/// One reward row per ranking bracket. A bracket covers ranks _rank_min through _rank_max
	/// inclusive. The first default row has both set to 1, so a single-rank bracket has min equal
	/// to max. Each row holds up to three reward slots, each a type, a string ID and an amount.
	/// </summary>
	public class T_Camp_Consume_Gem_Ranking : IAssetData {
		/// <summary>
		/// ID(고유번호)
		/// </summary>
		public int ID;
		/// <summary>
		/// Index(index)
		/// </summary>
		public int _index;
		/// <summary>
		/// StrID(문자화고유번호)
		/// </summary>
		public string _strID;
		/// <summary>
		/// Rank Min(랭킹 범위 시작)
		/// </summary>
		public int _rank_min;
		/// <summary>
		/// Rank Max(랭킹 범위 끝)
		/// </summary>
		public int _rank_max;
		/// <summary>
		/// Reward Type 1(보상 타입 1)
		/// </summary>
		public string _reward_type_1;
		/// <summary>
		/// Reward StrID 1(보상 문자화고유번호 1)
		/// </summary>
		public string _reward_strID_1;
		/// <summary>
		/// Reward Value 1(보상 값 1)
		/// </summary>
		public int _reward_value_1;
		/// <summary>
		/// Reward Type 2(보상 타입 2)
		/// </summary>
		public string _reward_type_2;
		/// <summary>
		/// Reward StrID 2(보상 문자화고유번호 2)
		/// </summary>
		public string _reward_strID_2;
		/// <summary>
		/// Reward Value 2(보상 값 2)
		/// </summary>
		public int _reward_value_2;
		/// <summary>
		/// Reward Type 3(보상 타입 3)
		/// </summary>
		public string _reward_type_3;
		/// <summary>
		/// Reward StrID 3(보상 문자화고유번호 3)
		/// </summary>
		public string _reward_strID_3;
		/// <summary>
		/// Reward Value 3(보상 값 3)
		/// </summary>
		public int _reward_value_3;
		
		/// <summary>
		/// 기본 생성자
		/// </summary>
		public T_Camp_Consume_Gem_Ranking () {
			// String fields start as string.Empty rather than null, so a row built this way can be
			// read field by field without null checks.
			this.ID = 0;
			this._index = 0;
			this._strID = string.Empty;
			this._rank_min = 0;
			this._rank_max = 0;
			this._reward_type_1 = string.Empty;
			this._reward_strID_1 = string.Empty;
			this._reward_value_1 = 0;
			this._reward_type_2 = string.Empty;
			this._reward_strID_2 = string.Empty;
			this._reward_value_2 = 0;
			this._reward_type_3 = string.Empty;
			this._reward_strID_3 = string.Empty;
			this._reward_value_3 = 0;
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
		/// <param name='_strID'>
		/// StrID(문자화고유번호)
		/// </param>
		/// <param name='_rank_min'>
		/// Rank Min(랭킹 범위 시작)
		/// </param>
		/// <param name='_rank_max'>
		/// Rank Max(랭킹 범위 끝)
		/// </param>
		/// <param name='_reward_type_1'>
		/// Reward Type 1(보상 타입 1)
		/// </param>
		/// <param name='_reward_strID_1'>
		/// Reward StrID 1(보상 문자화고유번호 1)
		/// </param>
		/// <param name='_reward_value_1'>
		/// Reward Value 1(보상 값 1)
		/// </param>
		/// <param name='_reward_type_2'>
		/// Reward Type 2(보상 타입 2)
		/// </param>
		/// <param name='_reward_strID_2'>
		/// Reward StrID 2(보상 문자화고유번호 2)
		/// </param>
		/// <param name='_reward_value_2'>
		/// Reward Value 2(보상 값 2)
		/// </param>
		/// <param name='_reward_type_3'>
		/// Reward Type 3(보상 타입 3)
		/// </param>
		/// <param name='_reward_strID_3'>
		/// Reward StrID 3(보상 문자화고유번호 3)
		/// </param>
		/// <param name='_reward_value_3'>
		/// Reward Value 3(보상 값 3)
		/// </param>
		public T_Camp_Consume_Gem_Ranking(int ID, int _index, string _strID, int _rank_min, int _rank_max, string _reward_type_1, string _reward_strID_1, int _reward_value_1, string _reward_type_2, string _reward_strID_2, int _reward_value_2, string _reward_type_3, string _reward_strID_3, int _reward_value_3) {
			this.ID = ID;
			this._index = _index;
			this._strID = _strID;
			this._rank_min = _rank_min;
			this._rank_max = _rank_max;
			this._reward_type_1 = _reward_type_1;
			this._reward_strID_1 = _reward_strID_1;
			this._reward_value_1 = _reward_value_1;
			this._reward_type_2 = _reward_type_2;
			this._reward_strID_2 = _reward_strID_2;
			this._reward_value_2 = _reward_value_2;
			this._reward_type_3 = _reward_type_3;
			this._reward_strID_3 = _reward_strID_3;
			this._reward_value_3 = _reward_value_3;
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
			// Always 0, because rows are registered by ID alone with no secondary code.
			return 0;
		}

		/// <summary>
		/// 해당 에셋의 인덱스을 반환한다.
		/// </summary>
		/// <returns>index.</returns>
		public int GetIndex ()
		{
			return _index;
		}
	}
}
