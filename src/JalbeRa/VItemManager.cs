using HFramework;

namespace JalbeRa
{
	/// <summary>
	/// The user's bag of (non-equipment) items: its count of filled slots (nothing handles 1208,
	/// defActionType.Load_ItemNormal, so it stays 0) against its size (config Max_INVENTORY).
	/// </summary>
	public class VItemManager : Singleton<VItemManager>
	{
		public int m_itemCount;

		public bool IsMaxInventory(int _addCount)
		{
			return m_itemCount + _addCount > Singleton<VGConfig>.Instance.GetInt("Max_INVENTORY", 100);
		}
	}
}
