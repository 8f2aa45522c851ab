using UnityEngine;

/// <summary>
/// Camp-어둠의 상자 보상 테이블
/// </summary>
namespace GameAsset {
	/// <summary>
	/// One outcome of a weighted draw. _pdf is the weight out of 10000, so 200 means 2% when the
	/// table's weights total 10000, as the default rows do.
	/// </summary>
	public class T_Camp_Darkness_Chest_Reward : IAssetData {
		/// <summary>
		/// ID(고유번호)
		/// </summary>
		public int ID;
		/// <summary>
		/// Index(index)
		/// </summary>
		public int _index;
		/// <summary>
		/// Reward Type(보상 종류)
		/// </summary>
		public string _reward_type;
		/// <summary>
		/// Reward StrID(보상 아이템 문자화고유번호)
		/// </summary>
		public string _reward_strID;
		/// <summary>
		/// Reward Value(보상 값)
		/// </summary>
		public int _reward_value;
		/// <summary>
		/// PDF FOR 10000(보상 확률(10000분위))
		/// </summary>
		public int _pdf;
		
		/// <summary>
		/// 기본 생성자
		/// </summary>
		public T_Camp_Darkness_Chest_Reward () {
			this.ID = 0;
			this._index = 0;
			this._reward_type = string.Empty;
			this._reward_strID = string.Empty;
			this._reward_value = 0;
			this._pdf = 0;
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
		/// <param name='_reward_type'>
		/// Reward Type(보상 종류)
		/// </param>
		/// <param name='_reward_strID'>
		/// Reward StrID(보상 아이템 문자화고유번호)
		/// </param>
		/// <param name='_reward_value'>
		/// Reward Value(보상 값)
		/// </param>
		/// <param name='_pdf'>
		/// PDF FOR 10000(보상 확률(10000분위))
		/// </param>
		public T_Camp_Darkness_Chest_Reward(int ID, int _index, string _reward_type, string _reward_strID, int _reward_value, int _pdf) {
			this.ID = ID;
			this._index = _index;
			this._reward_type = _reward_type;
			this._reward_strID = _reward_strID;
			this._reward_value = _reward_value;
			this._pdf = _pdf;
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
			return _index;
		}
	}
}
