using HFramework;

namespace JalbeRa
{
	/// <summary>The academy dungeon's progress: the waves that have come.</summary>
	public class VDungeonManager : Singleton<VDungeonManager>
	{
		int m_waveCount;

		public void IncWaveCount()
		{
			m_waveCount++;
		}
	}
}
