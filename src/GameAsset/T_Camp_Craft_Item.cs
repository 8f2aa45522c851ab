using UnityEngine;

/// <summary>
/// Camp-아이템 조합식
/// </summary>
namespace GameAsset {
	/// <summary>
	/// One crafting recipe. _need_value of the input named by _type and _strID, plus _need_gold
	/// gold, yield _result_value of the item named by _result_type and _result_strID. _strID names
	/// the input, not the output.
	/// </summary>
	public class T_Camp_Craft_Item : IAssetData {
		/// <summary>
		/// ID(고유번호)
		/// </summary>
		public int ID;
		/// <summary>
		/// Index(index)
		/// </summary>
		public int _index;
		/// <summary>
		/// type(재료 타입)
		/// </summary>
		public string _type;
		/// <summary>
		/// StrID(문자화고유번호)
		/// </summary>
		public string _strID;
		/// <summary>
		/// Need Value(필요 재료 수)
		/// </summary>
		public int _need_value;
		/// <summary>
		/// Need Gold(필요 골드)
		/// </summary>
		public int _need_gold;
		/// <summary>
		/// result Type(결과 타입)
		/// </summary>
		public string _result_type;
		/// <summary>
		/// result StrID(결과 문자화고유번호)
		/// </summary>
		public string _result_strID;
		/// <summary>
		/// result Value(결과 수)
		/// </summary>
		public int _result_value;
		
		/// <summary>
		/// 기본 생성자
		/// </summary>
		public T_Camp_Craft_Item () {
			this.ID = 0;
			this._index = 0;
			this._type = string.Empty;
			this._strID = string.Empty;
			this._need_value = 0;
			this._need_gold = 0;
			this._result_type = string.Empty;
			this._result_strID = string.Empty;
			this._result_value = 0;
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
		/// <param name='_type'>
		/// type(재료 타입)
		/// </param>
		/// <param name='_strID'>
		/// StrID(문자화고유번호)
		/// </param>
		/// <param name='_need_value'>
		/// Need Value(필요 재료 수)
		/// </param>
		/// <param name='_need_gold'>
		/// Need Gold(필요 골드)
		/// </param>
		/// <param name='_result_type'>
		/// result Type(결과 타입)
		/// </param>
		/// <param name='_result_strID'>
		/// result StrID(결과 문자화고유번호)
		/// </param>
		/// <param name='_result_value'>
		/// result Value(결과 수)
		/// </param>
		public T_Camp_Craft_Item(int ID, int _index, string _type, string _strID, int _need_value, int _need_gold, string _result_type, string _result_strID, int _result_value) {
			// Zero counts are allowed. The default data uses 0 for need, gold and result value, with
			// "0" as result type and ID, on the last tier of each chain.
			this.ID = ID;
			this._index = _index;
			this._type = _type;
			this._strID = _strID;
			this._need_value = _need_value;
			this._need_gold = _need_gold;
			this._result_type = _result_type;
			this._result_strID = _result_strID;
			this._result_value = _result_value;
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
