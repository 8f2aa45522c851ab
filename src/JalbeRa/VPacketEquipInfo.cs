/*
 * Plain public-field holders for invest results, experience bounds, equipment upgrade and option
 * results, and an upgrade chat message. None of them has behaviour, and every field starts at its
 * language default.
 */
namespace JalbeRa
{
    public class VPacketResultInvest
    {
        public int acqExp;
        public int isCritical;
		public long InvestDate;
		public int isLevelup;
    }

    public class VPacketResultInvest2
    {
        public int MinExpPoint;
        public int NextExpPoint;
    }

    public class VPacketResultEquipUpgrade
    {
        public int result;
        public int upgradeCnt;
    }

	/// <summary>
	/// Holds the three option skill IDs before the change and after it, paired slot by slot.
	/// </summary>
	public class VPacketResultEquipOption
	{
		public int oldSkillID1;
		public int oldSkillID2;
		public int oldSkillID3;

		public int newSkillID1;
		public int newSkillID2;
		public int newSkillID3;
	}

    public class VPacketChatEquipUpgrade
    {
        public int assetID;
        public int upgradeCnt;
    }
}
