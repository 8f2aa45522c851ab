using UnityEngine;

/// <summary>
/// Camp-어둠의 상자 열기 가격 테이블
/// </summary>
namespace GameAsset {
	/// <summary>
	/// One entry of the chest opening price schedule. _need_gem is the premium currency cost for
	/// the row at _index.
	/// </summary>
	public class T_Camp_Darkness_Chest_Open : IAssetData {
		/// <summary>
		/// ID(고유번호)
		/// </summary>
		public int ID;
		/// <summary>
		/// Index(index)
		/// </summary>
		public int _index;
		/// <summary>
		/// Need Gem(필요 티라이트)
		/// </summary>
		public int _need_gem;
		
		/// <summary>
		/// 기본 생성자
		/// </summary>
		public T_Camp_Darkness_Chest_Open () {
			this.ID = 0;
			this._index = 0;
			this._need_gem = 0;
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
		/// <param name='_need_gem'>
		/// Need Gem(필요 티라이트)
		/// </param>
		public T_Camp_Darkness_Chest_Open(int ID, int _index, int _need_gem) {
			this.ID = ID;
			this._index = _index;
			this._need_gem = _need_gem;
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
