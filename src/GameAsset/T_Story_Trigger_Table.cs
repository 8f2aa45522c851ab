/*
 * Holds one story step as public fields with no logic of its own; _next_index holds the following
 * step as a number, and nothing here checks that a row with that number exists.
 */
namespace GameAsset
{
	/// <summary>
	/// One step of a story chapter: what it shows, with which art, and the step after it.
	/// </summary>
	public class T_Story_Trigger_Table : IAssetData
	{
		public int ID;
		public int _index;
		public int _chapter_index;
		public int _sub_index;
		public int _next_index;
		public int _delay_time;
		public string _scene_condition;
		public string _action_type;
		public string _bg_res_name;
		public string _res_name;
		public string _param_1;
		public string _param_2;
		public string _scene_effect;
		public string _bg_effect;
		public string _ui_control;
		public int _font_size;

		/// <summary>
		/// Strings start as string.Empty, never null; every number, _next_index and _font_size
		/// included, starts at 0.
		/// </summary>
		public T_Story_Trigger_Table()
		{
			ID = 0;
			_index = 0;
			_chapter_index = 0;
			_sub_index = 0;
			_next_index = 0;
			_delay_time = 0;
			_scene_condition = string.Empty;
			_action_type = string.Empty;
			_bg_res_name = string.Empty;
			_res_name = string.Empty;
			_param_1 = string.Empty;
			_param_2 = string.Empty;
			_scene_effect = string.Empty;
			_bg_effect = string.Empty;
			_ui_control = string.Empty;
			_font_size = 0;
		}

		/// <summary>
		/// Sixteen arguments in field order. The six leading ints and the nine strings after them
		/// share types, so swapping two of them still compiles and stores the wrong value.
		/// </summary>
		public T_Story_Trigger_Table(int ID, int _index, int _chapter_index, int _sub_index, int _next_index, int _delay_time, string _scene_condition, string _action_type, string _bg_res_name, string _res_name, string _param_1, string _param_2, string _scene_effect, string _bg_effect, string _ui_control, int _font_size)
		{
			this.ID = ID;
			this._index = _index;
			this._chapter_index = _chapter_index;
			this._sub_index = _sub_index;
			this._next_index = _next_index;
			this._delay_time = _delay_time;
			this._scene_condition = _scene_condition;
			this._action_type = _action_type;
			this._bg_res_name = _bg_res_name;
			this._res_name = _res_name;
			this._param_1 = _param_1;
			this._param_2 = _param_2;
			this._scene_effect = _scene_effect;
			this._bg_effect = _bg_effect;
			this._ui_control = _ui_control;
			this._font_size = _font_size;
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
			// _chapter_index and _sub_index play no part here; only _index is reported.
			return _index;
		}
	}
}
