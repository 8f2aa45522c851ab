/*
 * Holds one item-box entry: ID, _index, a string ID, _pdf and an _item_ID. GetIndex returns
 * _index, while GetCode always returns 0, so within an index rows differ only by ID.
 */
namespace GameAsset
{
	public class T_Item_Box : IAssetData
	{
		public int ID;
		public int _index				;			
		public string _str_ID			;		
		public int _pdf					;				
		public int _item_ID				;			
		
		public T_Item_Box()
		{
			ID				= 0;
			_index			= 0;
			_str_ID			= string.Empty;
			_pdf			= 0;
			_item_ID		= 0;
		}
		
		public T_Item_Box(
			 int ID
			,int _index
			,string _str_ID
			,int _pdf
			,int _item_ID
		)
		{
			this.ID				= ID;
			this._index			= _index;
			this._str_ID		= _str_ID;
			this._pdf			= _pdf;
			this._item_ID		= _item_ID;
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
