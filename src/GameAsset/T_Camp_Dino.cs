using UnityEngine;

/// <summary>
/// Camp-공룡
/// </summary>
namespace GameAsset {
	/// <summary>
	/// One row per dino level, holding the beads needed, the maximum stamina and the option value
	/// for that level. Index and level match in the default data.
	/// </summary>
	public class T_Camp_Dino : IAssetData {
		/// <summary>
		/// ID(고유번호)
		/// </summary>
		public int ID;
		/// <summary>
		/// Index(index)
		/// </summary>
		public int _index;
		/// <summary>
		/// str id(문자화 고유번호)
		/// </summary>
		public string _strID;
		/// <summary>
		/// 공룡 레벨
		/// </summary>
		public int _dino_lv;
		/// <summary>
		/// 필요 재료(dino bead)
		/// </summary>
		public int _need_dino_bead;
		/// <summary>
		/// 최대 스태미나
		/// </summary>
		public int _max_stamina;
		/// <summary>
		/// 옵션 수치
		/// </summary>
		public int _option_value;
		
		/// <summary>
		/// 기본 생성자
		/// </summary>
		public T_Camp_Dino () {
			this.ID = 0;
			this._index = 0;
			this._strID = string.Empty;
			this._dino_lv = 0;
			this._need_dino_bead = 0;
			this._max_stamina = 0;
			this._option_value = 0;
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
		/// str id(문자화 고유번호)
		/// </param>
		/// <param name='_dino_lv'>
		/// 공룡 레벨
		/// </param>
		/// <param name='_need_dino_bead'>
		/// 필요 재료(dino bead)
		/// </param>
		/// <param name='_max_stamina'>
		/// 최대 스태미나
		/// </param>
		/// <param name='_option_value'>
		/// 옵션 수치
		/// </param>
		public T_Camp_Dino(int ID, int _index, string _strID, int _dino_lv, int _need_dino_bead, int _max_stamina, int _option_value) {
			// Values are stored as given.
			this.ID = ID;
			this._index = _index;
			this._strID = _strID;
			this._dino_lv = _dino_lv;
			this._need_dino_bead = _need_dino_bead;
			this._max_stamina = _max_stamina;
			this._option_value = _option_value;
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
