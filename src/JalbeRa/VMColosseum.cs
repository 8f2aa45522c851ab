using HFramework;

namespace JalbeRa
{
	/// <summary>The colosseum: pvpInfo holds the defending side of its battle.</summary>
	public class VMColosseum : Singleton<VMColosseum>
	{
		public VGPvpInfo pvpInfo = new VGPvpInfo();
	}
}
