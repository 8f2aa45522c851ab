using UnityEngine;

// Game data
namespace GameAsset
{
	// data
	/// <summary>
	/// Experience row for one level _lv, with one value for each grade from _grade_1 to
	/// _grade_5. GetIndex returns _index and GetCode always returns 0.
	/// </summary>
	public class T_Character_Acq_Exp : IAssetData
	{
		public int ID;
		public int _index;
		public int _lv;
		public int _grade_1;
		public int _grade_2;
		public int _grade_3;
		public int _grade_4;
		public int _grade_5;
		// Constructor
		public T_Character_Acq_Exp()
		{
			ID = 0;
			_index = 0;
			_lv = 0;
			_grade_1 = 0;
			_grade_2 = 0;
			_grade_3 = 0;
			_grade_4 = 0;
			_grade_5 = 0;
		}

		// Constructor
		public T_Character_Acq_Exp( int ID, int _index, int _lv, int _grade_1, int _grade_2, int _grade_3, int _grade_4, int _grade_5 )
		{
			this.ID = ID;
			this._index = _index;
			this._lv = _lv;
			this._grade_1 = _grade_1;
			this._grade_2 = _grade_2;
			this._grade_3 = _grade_3;
			this._grade_4 = _grade_4;
			this._grade_5 = _grade_5;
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
