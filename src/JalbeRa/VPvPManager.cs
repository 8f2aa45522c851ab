using System.Collections.Generic;
using HFramework;

namespace JalbeRa
{
	/// <summary>The raid (PvP) battle: pvpInfo holds the defending side.</summary>
	public class VPvPManager : Singleton<VPvPManager>
	{
		public VGPvpInfo pvpInfo = new VGPvpInfo();

		/// <summary>A ranked team's packets are converted as the colosseum's (VMColosseum).</summary>
		public string GetConvertUnitPacket(string _unitInfo)
		{
			return VMColosseum.Instance.GetConvertUnitPacket(_unitInfo);
		}

		public string GetConvertEquipPacket(string _equipInfo)
		{
			return VMColosseum.Instance.GetConvertEquipPacket(_equipInfo);
		}

		public string GetConvertOptionPacket(string _optionInfo)
		{
			return VMColosseum.Instance.GetConvertOptionPacket(_optionInfo);
		}
	}

	/// <summary>
	/// The defending side of a PvP battle: its units and, at the same places, the stat bonus pack of each.
	/// </summary>
	public class VGPvpInfo
	{
		public List<VDataPlayerUnit> defenceCharData = new List<VDataPlayerUnit>();
		public List<CharacterBuffStatPack> defencePackList = new List<CharacterBuffStatPack>();

		/// <summary>An empty pack for a place that has none.</summary>
		public CharacterBuffStatPack GetPack(int _index)
		{
			return _index < defencePackList.Count ? defencePackList[_index] : new CharacterBuffStatPack();
		}
	}
}
