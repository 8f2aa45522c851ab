/*
 * Builds a fixed reward table of T_Field_Cube_Reward rows and exposes the JSON access of the
 * AssetHelper base through IAssetHelper. RegistryDefaultData makes one RegistData call per row.
 * Each call builds one asset from eight column values and hands it to the base Add method, keyed
 * by the table ID and _index. Rows are grouped only by the shared _str_ID string, CUBE_1 to
 * CUBE_20; ID and _index stay unique for every row. The four explicit IAssetHelper members pass
 * straight through to the base methods of the same name, so code that holds only the interface
 * reaches the same stored rows.
 */
using UnityEngine;


namespace GameAsset
{
	/// <summary>
	/// Every member except RegistryDefaultData and RegistData is an explicit interface forward. A
	/// new column therefore has to be added in three places together: the RegistData parameters,
	/// the T_Field_Cube_Reward constructor call, and every row literal below.
	/// </summary>
	public class T_Field_Cube_Reward_Helper : AssetHelper<T_Field_Cube_Reward>,IAssetHelper
	{
		/// <summary>
		/// Takes the columns of one row in table order: ID, _index, _str_ID, _pdf, _max_count,
		/// _reward_type, _reward_strID, _reward_value. Its result is whatever Add returns for that
		/// row. No value is checked or converted here, so an odd value such as a negative _pdf or
		/// an empty string reaches the asset unchanged.
		/// </summary>
		public bool 		RegistData(int ID , int _index ,string _str_ID ,int _pdf ,int _max_count ,string _reward_type ,string _reward_strID ,int _reward_value)
		{
			// The constructor receives the arguments in the same order as the parameters.
			// Reordering either list without the other would silently swap columns of the same
			// type: _pdf with _max_count, or _reward_type with _reward_strID.
			T_Field_Cube_Reward asset = new T_Field_Cube_Reward(ID,_index ,_str_ID ,_pdf ,_max_count ,_reward_type ,_reward_strID ,_reward_value);

			// ID is passed to Add as the key, alongside the literal 0 and _index. The same ID and
			// _index are also stored inside the asset by the constructor, so a row's key and its
			// contents agree.
			return Add(ID, 0, _index, asset);
		}

		/// <summary>
		/// Registers all 288 rows in source order, from ID 455001 through 455288. In every row
		/// _index equals ID minus 455000, so 455137 carries 137. The bool from each RegistData call
		/// is discarded. A call that returns false does not stop the calls after it, and nothing
		/// reports it.
		/// </summary>
		public override void RegistryDefaultData()
		{
			//key Table ID
			RegistData	(455001	,1	,"CUBE_1"	,2500	,10	,"ITEM"	,"EXP_POTION_1"	,1);
			// CUBE_1 is the smallest group, with four rows whose _pdf values are 2500 each,
			// summing to 10000. Its _max_count values are 10 for the first two rows and 35 for the
			// last two.
			RegistData	(455002	,2	,"CUBE_1"	,2500	,10	,"MATERIAL"	,"BAT_SCROLL"	,10);
			// Each GOLD row has "0" in _reward_strID and puts the amount in _reward_value. GEM
			// rows follow the same pattern, so for these two types the quantity is the only
			// meaningful number.
			RegistData	(455003	,3	,"CUBE_1"	,2500	,35	,"GOLD"	,"0"	,500);
			RegistData	(455004	,4	,"CUBE_1"	,2500	,35	,"ITEM"	,"HP_POTION_1"	,1);
			// From CUBE_2 on, each group opens with rare rows: _pdf 100, _max_count 1, type
			// CHARACTER_4 and a numeric string in _reward_strID. That string is passed as text,
			// not as an int, like every other _reward_strID.
			RegistData	(455005	,5	,"CUBE_2"	,100	,1	,"CHARACTER_4"	,"100028"	,1);
			RegistData	(455006	,6	,"CUBE_2"	,100	,1	,"CHARACTER_4"	,"100059"	,1);
			RegistData	(455007	,7	,"CUBE_2"	,100	,1	,"CHARACTER_4"	,"100036"	,1);
			// In CUBE_2 the _pdf values add up as 3×100 + 2×300 + 500 + 2×1000 + 4×1650 = 10000.
			// The rows with smaller _pdf also have a smaller _max_count, here 1, 3, 5, 7 and 20.
			RegistData	(455008	,8	,"CUBE_2"	,300	,3	,"GEM"	,"0"	,50);
			RegistData	(455009	,9	,"CUBE_2"	,300	,3	,"MATERIAL"	,"ANCIENT_PARCHMENT"	,2);
			RegistData	(455010	,10	,"CUBE_2"	,500	,5	,"ITEM"	,"ELEMENT_TICKET"	,1);
			RegistData	(455011	,11	,"CUBE_2"	,1000	,7	,"MATERIAL"	,"BAT_SCROLL"	,20);
			RegistData	(455012	,12	,"CUBE_2"	,1000	,7	,"MATERIAL"	,"HOLY_WATER_1"	,1);
			RegistData	(455013	,13	,"CUBE_2"	,1650	,20	,"ITEM"	,"EXP_POTION_1"	,1);
			RegistData	(455014	,14	,"CUBE_2"	,1650	,20	,"ITEM"	,"COMMON_TICKET"	,1);
			// The GOLD amount grows by 500 per cube number: 500 for CUBE_1 and 1000 here for
			// CUBE_2, reaching 10000 for CUBE_20. A new cube group that keeps this pattern would
			// use 500 times its number.
			RegistData	(455015	,15	,"CUBE_2"	,1650	,20	,"GOLD"	,"0"	,1000);
			RegistData	(455016	,16	,"CUBE_2"	,1650	,20	,"ITEM"	,"HP_POTION_1"	,1);
			RegistData	(455017	,17	,"CUBE_3"	,100	,1	,"CHARACTER_4"	,"100016"	,1);
			RegistData	(455018	,18	,"CUBE_3"	,100	,1	,"CHARACTER_4"	,"100042"	,1);
			RegistData	(455019	,19	,"CUBE_3"	,100	,1	,"CHARACTER_4"	,"100014"	,1);
			RegistData	(455020	,20	,"CUBE_3"	,300	,3	,"GEM"	,"0"	,50);
			RegistData	(455021	,21	,"CUBE_3"	,300	,3	,"MATERIAL"	,"ANCIENT_PARCHMENT"	,2);
			RegistData	(455022	,22	,"CUBE_3"	,500	,5	,"ITEM"	,"ELEMENT_TICKET"	,1);
			RegistData	(455023	,23	,"CUBE_3"	,1000	,7	,"MATERIAL"	,"BAT_SCROLL"	,20);
			RegistData	(455024	,24	,"CUBE_3"	,1000	,7	,"MATERIAL"	,"HOLY_WATER_1"	,1);
			RegistData	(455025	,25	,"CUBE_3"	,1650	,20	,"ITEM"	,"EXP_POTION_1"	,1);
			RegistData	(455026	,26	,"CUBE_3"	,1650	,20	,"ITEM"	,"COMMON_TICKET"	,1);
			RegistData	(455027	,27	,"CUBE_3"	,1650	,20	,"GOLD"	,"0"	,1500);
			RegistData	(455028	,28	,"CUBE_3"	,1650	,20	,"ITEM"	,"HP_POTION_1"	,1);
			// CUBE_3 to CUBE_5 repeat the CUBE_2 layout row for row. Only the three CHARACTER_4
			// strings and the GOLD amount change.
			RegistData	(455029	,29	,"CUBE_4"	,100	,1	,"CHARACTER_4"	,"100026"	,1);
			RegistData	(455030	,30	,"CUBE_4"	,100	,1	,"CHARACTER_4"	,"100044"	,1);
			RegistData	(455031	,31	,"CUBE_4"	,100	,1	,"CHARACTER_4"	,"100018"	,1);
			RegistData	(455032	,32	,"CUBE_4"	,300	,3	,"GEM"	,"0"	,50);
			RegistData	(455033	,33	,"CUBE_4"	,300	,3	,"MATERIAL"	,"ANCIENT_PARCHMENT"	,2);
			RegistData	(455034	,34	,"CUBE_4"	,500	,5	,"ITEM"	,"ELEMENT_TICKET"	,1);
			RegistData	(455035	,35	,"CUBE_4"	,1000	,7	,"MATERIAL"	,"BAT_SCROLL"	,20);
			RegistData	(455036	,36	,"CUBE_4"	,1000	,7	,"MATERIAL"	,"HOLY_WATER_1"	,1);
			RegistData	(455037	,37	,"CUBE_4"	,1650	,20	,"ITEM"	,"EXP_POTION_1"	,1);
			RegistData	(455038	,38	,"CUBE_4"	,1650	,20	,"ITEM"	,"COMMON_TICKET"	,1);
			RegistData	(455039	,39	,"CUBE_4"	,1650	,20	,"GOLD"	,"0"	,2000);
			RegistData	(455040	,40	,"CUBE_4"	,1650	,20	,"ITEM"	,"HP_POTION_1"	,1);
			RegistData	(455041	,41	,"CUBE_5"	,100	,1	,"CHARACTER_4"	,"100033"	,1);
			RegistData	(455042	,42	,"CUBE_5"	,100	,1	,"CHARACTER_4"	,"100006"	,1);
			RegistData	(455043	,43	,"CUBE_5"	,100	,1	,"CHARACTER_4"	,"100013"	,1);
			RegistData	(455044	,44	,"CUBE_5"	,300	,3	,"GEM"	,"0"	,50);
			RegistData	(455045	,45	,"CUBE_5"	,300	,3	,"MATERIAL"	,"ANCIENT_PARCHMENT"	,2);
			RegistData	(455046	,46	,"CUBE_5"	,500	,5	,"ITEM"	,"ELEMENT_TICKET"	,1);
			RegistData	(455047	,47	,"CUBE_5"	,1000	,7	,"MATERIAL"	,"BAT_SCROLL"	,20);
			RegistData	(455048	,48	,"CUBE_5"	,1000	,7	,"MATERIAL"	,"HOLY_WATER_1"	,1);
			RegistData	(455049	,49	,"CUBE_5"	,1650	,20	,"ITEM"	,"EXP_POTION_1"	,1);
			RegistData	(455050	,50	,"CUBE_5"	,1650	,20	,"ITEM"	,"COMMON_TICKET"	,1);
			RegistData	(455051	,51	,"CUBE_5"	,1650	,20	,"GOLD"	,"0"	,2500);
			RegistData	(455052	,52	,"CUBE_5"	,1650	,20	,"ITEM"	,"HP_POTION_1"	,1);
			// CUBE_6 starts a new layout: a PREMIUM_TICKET row at _pdf 50 and three CHARACTER_4
			// rows at 150. The lowest four rows use _pdf 1600 with _max_count 15 instead of 20.
			// Tier-2 potions and holy water replace the tier-1 ones, and GEM and ANCIENT_PARCHMENT
			// amounts rise to 100 and 3.
			RegistData	(455053	,53	,"CUBE_6"	,50	,1	,"ITEM"	,"PREMIUM_TICKET"	,1);
			RegistData	(455054	,54	,"CUBE_6"	,150	,1	,"CHARACTER_4"	,"100025"	,1);
			RegistData	(455055	,55	,"CUBE_6"	,150	,1	,"CHARACTER_4"	,"100015"	,1);
			RegistData	(455056	,56	,"CUBE_6"	,150	,1	,"CHARACTER_4"	,"100017"	,1);
			// In this block CUBE_6 sums as 50 + 3×150 + 2×300 + 500 + 2×1000 + 4×1600 = 10000. The
			// DINO_FOOD_1 row for CUBE_6 registered near the end adds another 750 to the group, so
			// a per-group total has to cover every row with that _str_ID.
			RegistData	(455057	,57	,"CUBE_6"	,300	,3	,"GEM"	,"0"	,100);
			RegistData	(455058	,58	,"CUBE_6"	,300	,3	,"MATERIAL"	,"ANCIENT_PARCHMENT"	,3);
			RegistData	(455059	,59	,"CUBE_6"	,500	,5	,"ITEM"	,"ELEMENT_TICKET"	,1);
			RegistData	(455060	,60	,"CUBE_6"	,1000	,7	,"MATERIAL"	,"BAT_SCROLL"	,30);
			RegistData	(455061	,61	,"CUBE_6"	,1000	,7	,"ITEM"	,"EXP_POTION_2"	,1);
			RegistData	(455062	,62	,"CUBE_6"	,1600	,15	,"MATERIAL"	,"HOLY_WATER_2"	,1);
			RegistData	(455063	,63	,"CUBE_6"	,1600	,15	,"ITEM"	,"COMMON_TICKET"	,1);
			RegistData	(455064	,64	,"CUBE_6"	,1600	,15	,"GOLD"	,"0"	,3000);
			RegistData	(455065	,65	,"CUBE_6"	,1600	,15	,"ITEM"	,"HP_POTION_2"	,1);
			// CUBE_7 to CUBE_10 copy the CUBE_6 layout. Only the character strings and the GOLD
			// amount differ between them.
			RegistData	(455066	,66	,"CUBE_7"	,50	,1	,"ITEM"	,"PREMIUM_TICKET"	,1);
			RegistData	(455067	,67	,"CUBE_7"	,150	,1	,"CHARACTER_4"	,"100002"	,1);
			RegistData	(455068	,68	,"CUBE_7"	,150	,1	,"CHARACTER_4"	,"100027"	,1);
			RegistData	(455069	,69	,"CUBE_7"	,150	,1	,"CHARACTER_4"	,"100007"	,1);
			RegistData	(455070	,70	,"CUBE_7"	,300	,3	,"GEM"	,"0"	,100);
			RegistData	(455071	,71	,"CUBE_7"	,300	,3	,"MATERIAL"	,"ANCIENT_PARCHMENT"	,3);
			RegistData	(455072	,72	,"CUBE_7"	,500	,5	,"ITEM"	,"ELEMENT_TICKET"	,1);
			RegistData	(455073	,73	,"CUBE_7"	,1000	,7	,"MATERIAL"	,"BAT_SCROLL"	,30);
			RegistData	(455074	,74	,"CUBE_7"	,1000	,7	,"ITEM"	,"EXP_POTION_2"	,1);
			RegistData	(455075	,75	,"CUBE_7"	,1600	,15	,"MATERIAL"	,"HOLY_WATER_2"	,1);
			RegistData	(455076	,76	,"CUBE_7"	,1600	,15	,"ITEM"	,"COMMON_TICKET"	,1);
			RegistData	(455077	,77	,"CUBE_7"	,1600	,15	,"GOLD"	,"0"	,3500);
			RegistData	(455078	,78	,"CUBE_7"	,1600	,15	,"ITEM"	,"HP_POTION_2"	,1);
			RegistData	(455079	,79	,"CUBE_8"	,50	,1	,"ITEM"	,"PREMIUM_TICKET"	,1);
			RegistData	(455080	,80	,"CUBE_8"	,150	,1	,"CHARACTER_4"	,"100056"	,1);
			RegistData	(455081	,81	,"CUBE_8"	,150	,1	,"CHARACTER_4"	,"100021"	,1);
			RegistData	(455082	,82	,"CUBE_8"	,150	,1	,"CHARACTER_4"	,"100049"	,1);
			RegistData	(455083	,83	,"CUBE_8"	,300	,3	,"GEM"	,"0"	,100);
			RegistData	(455084	,84	,"CUBE_8"	,300	,3	,"MATERIAL"	,"ANCIENT_PARCHMENT"	,3);
			RegistData	(455085	,85	,"CUBE_8"	,500	,5	,"ITEM"	,"ELEMENT_TICKET"	,1);
			RegistData	(455086	,86	,"CUBE_8"	,1000	,7	,"MATERIAL"	,"BAT_SCROLL"	,30);
			RegistData	(455087	,87	,"CUBE_8"	,1000	,7	,"ITEM"	,"EXP_POTION_2"	,1);
			RegistData	(455088	,88	,"CUBE_8"	,1600	,15	,"MATERIAL"	,"HOLY_WATER_2"	,1);
			RegistData	(455089	,89	,"CUBE_8"	,1600	,15	,"ITEM"	,"COMMON_TICKET"	,1);
			RegistData	(455090	,90	,"CUBE_8"	,1600	,15	,"GOLD"	,"0"	,4000);
			RegistData	(455091	,91	,"CUBE_8"	,1600	,15	,"ITEM"	,"HP_POTION_2"	,1);
			RegistData	(455092	,92	,"CUBE_9"	,50	,1	,"ITEM"	,"PREMIUM_TICKET"	,1);
			RegistData	(455093	,93	,"CUBE_9"	,150	,1	,"CHARACTER_4"	,"100057"	,1);
			RegistData	(455094	,94	,"CUBE_9"	,150	,1	,"CHARACTER_4"	,"100032"	,1);
			RegistData	(455095	,95	,"CUBE_9"	,150	,1	,"CHARACTER_4"	,"100011"	,1);
			RegistData	(455096	,96	,"CUBE_9"	,300	,3	,"GEM"	,"0"	,100);
			RegistData	(455097	,97	,"CUBE_9"	,300	,3	,"MATERIAL"	,"ANCIENT_PARCHMENT"	,3);
			RegistData	(455098	,98	,"CUBE_9"	,500	,5	,"ITEM"	,"ELEMENT_TICKET"	,1);
			RegistData	(455099	,99	,"CUBE_9"	,1000	,7	,"MATERIAL"	,"BAT_SCROLL"	,30);
			RegistData	(455100	,100	,"CUBE_9"	,1000	,7	,"ITEM"	,"EXP_POTION_2"	,1);
			RegistData	(455101	,101	,"CUBE_9"	,1600	,15	,"MATERIAL"	,"HOLY_WATER_2"	,1);
			RegistData	(455102	,102	,"CUBE_9"	,1600	,15	,"ITEM"	,"COMMON_TICKET"	,1);
			RegistData	(455103	,103	,"CUBE_9"	,1600	,15	,"GOLD"	,"0"	,4500);
			RegistData	(455104	,104	,"CUBE_9"	,1600	,15	,"ITEM"	,"HP_POTION_2"	,1);
			RegistData	(455105	,105	,"CUBE_10"	,50	,1	,"ITEM"	,"PREMIUM_TICKET"	,1);
			RegistData	(455106	,106	,"CUBE_10"	,150	,1	,"CHARACTER_4"	,"100047"	,1);
			RegistData	(455107	,107	,"CUBE_10"	,150	,1	,"CHARACTER_4"	,"100020"	,1);
			RegistData	(455108	,108	,"CUBE_10"	,150	,1	,"CHARACTER_4"	,"100037"	,1);
			RegistData	(455109	,109	,"CUBE_10"	,300	,3	,"GEM"	,"0"	,100);
			RegistData	(455110	,110	,"CUBE_10"	,300	,3	,"MATERIAL"	,"ANCIENT_PARCHMENT"	,3);
			RegistData	(455111	,111	,"CUBE_10"	,500	,5	,"ITEM"	,"ELEMENT_TICKET"	,1);
			RegistData	(455112	,112	,"CUBE_10"	,1000	,7	,"MATERIAL"	,"BAT_SCROLL"	,30);
			RegistData	(455113	,113	,"CUBE_10"	,1000	,7	,"ITEM"	,"EXP_POTION_2"	,1);
			RegistData	(455114	,114	,"CUBE_10"	,1600	,15	,"MATERIAL"	,"HOLY_WATER_2"	,1);
			RegistData	(455115	,115	,"CUBE_10"	,1600	,15	,"ITEM"	,"COMMON_TICKET"	,1);
			RegistData	(455116	,116	,"CUBE_10"	,1600	,15	,"GOLD"	,"0"	,5000);
			RegistData	(455117	,117	,"CUBE_10"	,1600	,15	,"ITEM"	,"HP_POTION_2"	,1);
			RegistData	(455118	,118	,"CUBE_11"	,50	,1	,"ITEM"	,"PREMIUM_TICKET"	,1);
			// CUBE_11 adds a 3_STAR_TICKET row at _pdf 50 next to PREMIUM_TICKET.
			// ANCIENT_PARCHMENT drops to _pdf 250 with amount 4, and the lowest four rows fall to
			// _max_count 10 with tier-3 potions and holy water.
			RegistData	(455119	,119	,"CUBE_11"	,50	,1	,"ITEM"	,"3_STAR_TICKET"	,1);
			RegistData	(455120	,120	,"CUBE_11"	,150	,1	,"CHARACTER_4"	,"100045"	,1);
			RegistData	(455121	,121	,"CUBE_11"	,150	,1	,"CHARACTER_4"	,"100055"	,1);
			RegistData	(455122	,122	,"CUBE_11"	,150	,1	,"CHARACTER_4"	,"100003"	,1);
			RegistData	(455123	,123	,"CUBE_11"	,300	,3	,"GEM"	,"0"	,150);
			// With the extra 50 row and ANCIENT_PARCHMENT at 250, CUBE_11 still sums to 10000 in
			// this block: 100 + 450 + 300 + 250 + 500 + 2000 + 6400. It later gains both a
			// DINO_FOOD_1 and a HOOCHIRI_FOOD_1 row of 750 each.
			RegistData	(455124	,124	,"CUBE_11"	,250	,3	,"MATERIAL"	,"ANCIENT_PARCHMENT"	,4);
			RegistData	(455125	,125	,"CUBE_11"	,500	,5	,"ITEM"	,"ELEMENT_TICKET"	,1);
			RegistData	(455126	,126	,"CUBE_11"	,1000	,7	,"MATERIAL"	,"BAT_SCROLL"	,40);
			RegistData	(455127	,127	,"CUBE_11"	,1000	,7	,"ITEM"	,"EXP_POTION_3"	,1);
			RegistData	(455128	,128	,"CUBE_11"	,1600	,10	,"MATERIAL"	,"HOLY_WATER_3"	,1);
			RegistData	(455129	,129	,"CUBE_11"	,1600	,10	,"ITEM"	,"COMMON_TICKET"	,1);
			RegistData	(455130	,130	,"CUBE_11"	,1600	,10	,"GOLD"	,"0"	,5500);
			RegistData	(455131	,131	,"CUBE_11"	,1600	,10	,"ITEM"	,"HP_POTION_3"	,1);
			RegistData	(455132	,132	,"CUBE_12"	,50	,1	,"ITEM"	,"PREMIUM_TICKET"	,1);
			RegistData	(455133	,133	,"CUBE_12"	,50	,1	,"ITEM"	,"3_STAR_TICKET"	,1);
			RegistData	(455134	,134	,"CUBE_12"	,150	,1	,"CHARACTER_4"	,"100012"	,1);
			RegistData	(455135	,135	,"CUBE_12"	,150	,1	,"CHARACTER_4"	,"100010"	,1);
			RegistData	(455136	,136	,"CUBE_12"	,150	,1	,"CHARACTER_4"	,"100038"	,1);
			RegistData	(455137	,137	,"CUBE_12"	,300	,3	,"GEM"	,"0"	,150);
			RegistData	(455138	,138	,"CUBE_12"	,250	,3	,"MATERIAL"	,"ANCIENT_PARCHMENT"	,4);
			RegistData	(455139	,139	,"CUBE_12"	,500	,5	,"ITEM"	,"ELEMENT_TICKET"	,1);
			RegistData	(455140	,140	,"CUBE_12"	,1000	,7	,"MATERIAL"	,"BAT_SCROLL"	,40);
			RegistData	(455141	,141	,"CUBE_12"	,1000	,7	,"ITEM"	,"EXP_POTION_3"	,1);
			RegistData	(455142	,142	,"CUBE_12"	,1600	,10	,"MATERIAL"	,"HOLY_WATER_3"	,1);
			RegistData	(455143	,143	,"CUBE_12"	,1600	,10	,"ITEM"	,"COMMON_TICKET"	,1);
			RegistData	(455144	,144	,"CUBE_12"	,1600	,10	,"GOLD"	,"0"	,6000);
			RegistData	(455145	,145	,"CUBE_12"	,1600	,10	,"ITEM"	,"HP_POTION_3"	,1);
			// CUBE_12 to CUBE_14 keep the CUBE_11 layout unchanged apart from character strings
			// and GOLD.
			RegistData	(455146	,146	,"CUBE_13"	,50	,1	,"ITEM"	,"PREMIUM_TICKET"	,1);
			RegistData	(455147	,147	,"CUBE_13"	,50	,1	,"ITEM"	,"3_STAR_TICKET"	,1);
			RegistData	(455148	,148	,"CUBE_13"	,150	,1	,"CHARACTER_4"	,"100046"	,1);
			RegistData	(455149	,149	,"CUBE_13"	,150	,1	,"CHARACTER_4"	,"100035"	,1);
			RegistData	(455150	,150	,"CUBE_13"	,150	,1	,"CHARACTER_4"	,"100009"	,1);
			RegistData	(455151	,151	,"CUBE_13"	,300	,3	,"GEM"	,"0"	,150);
			RegistData	(455152	,152	,"CUBE_13"	,250	,3	,"MATERIAL"	,"ANCIENT_PARCHMENT"	,4);
			RegistData	(455153	,153	,"CUBE_13"	,500	,5	,"ITEM"	,"ELEMENT_TICKET"	,1);
			RegistData	(455154	,154	,"CUBE_13"	,1000	,7	,"MATERIAL"	,"BAT_SCROLL"	,40);
			RegistData	(455155	,155	,"CUBE_13"	,1000	,7	,"ITEM"	,"EXP_POTION_3"	,1);
			RegistData	(455156	,156	,"CUBE_13"	,1600	,10	,"MATERIAL"	,"HOLY_WATER_3"	,1);
			RegistData	(455157	,157	,"CUBE_13"	,1600	,10	,"ITEM"	,"COMMON_TICKET"	,1);
			RegistData	(455158	,158	,"CUBE_13"	,1600	,10	,"GOLD"	,"0"	,6500);
			RegistData	(455159	,159	,"CUBE_13"	,1600	,10	,"ITEM"	,"HP_POTION_3"	,1);
			RegistData	(455160	,160	,"CUBE_14"	,50	,1	,"ITEM"	,"PREMIUM_TICKET"	,1);
			RegistData	(455161	,161	,"CUBE_14"	,50	,1	,"ITEM"	,"3_STAR_TICKET"	,1);
			RegistData	(455162	,162	,"CUBE_14"	,150	,1	,"CHARACTER_4"	,"100058"	,1);
			RegistData	(455163	,163	,"CUBE_14"	,150	,1	,"CHARACTER_4"	,"100022"	,1);
			RegistData	(455164	,164	,"CUBE_14"	,150	,1	,"CHARACTER_4"	,"100041"	,1);
			RegistData	(455165	,165	,"CUBE_14"	,300	,3	,"GEM"	,"0"	,150);
			RegistData	(455166	,166	,"CUBE_14"	,250	,3	,"MATERIAL"	,"ANCIENT_PARCHMENT"	,4);
			RegistData	(455167	,167	,"CUBE_14"	,500	,5	,"ITEM"	,"ELEMENT_TICKET"	,1);
			RegistData	(455168	,168	,"CUBE_14"	,1000	,7	,"MATERIAL"	,"BAT_SCROLL"	,40);
			RegistData	(455169	,169	,"CUBE_14"	,1000	,7	,"ITEM"	,"EXP_POTION_3"	,1);
			RegistData	(455170	,170	,"CUBE_14"	,1600	,10	,"MATERIAL"	,"HOLY_WATER_3"	,1);
			RegistData	(455171	,171	,"CUBE_14"	,1600	,10	,"ITEM"	,"COMMON_TICKET"	,1);
			RegistData	(455172	,172	,"CUBE_14"	,1600	,10	,"GOLD"	,"0"	,7000);
			RegistData	(455173	,173	,"CUBE_14"	,1600	,10	,"ITEM"	,"HP_POTION_3"	,1);
			RegistData	(455174	,174	,"CUBE_15"	,50	,1	,"ITEM"	,"PREMIUM_TICKET"	,1);
			RegistData	(455175	,175	,"CUBE_15"	,50	,1	,"ITEM"	,"3_STAR_TICKET"	,1);
			RegistData	(455176	,176	,"CUBE_15"	,150	,1	,"CHARACTER_4"	,"100019"	,1);
			RegistData	(455177	,177	,"CUBE_15"	,150	,1	,"CHARACTER_4"	,"100040"	,1);
			RegistData	(455178	,178	,"CUBE_15"	,150	,1	,"CHARACTER_4"	,"100050"	,1);
			RegistData	(455179	,179	,"CUBE_15"	,300	,3	,"GEM"	,"0"	,150);
			RegistData	(455180	,180	,"CUBE_15"	,250	,3	,"MATERIAL"	,"ANCIENT_PARCHMENT"	,4);
			RegistData	(455181	,181	,"CUBE_15"	,500	,5	,"ITEM"	,"ELEMENT_TICKET"	,1);
			RegistData	(455182	,182	,"CUBE_15"	,1000	,7	,"MATERIAL"	,"BAT_SCROLL"	,40);
			RegistData	(455183	,183	,"CUBE_15"	,1000	,7	,"ITEM"	,"EXP_POTION_3"	,1);
			// CUBE_15 keeps the CUBE_11 layout but lowers the _max_count of its four 1600 rows
			// from 10 to 8.
			RegistData	(455184	,184	,"CUBE_15"	,1600	,8	,"MATERIAL"	,"HOLY_WATER_3"	,1);
			RegistData	(455185	,185	,"CUBE_15"	,1600	,8	,"ITEM"	,"COMMON_TICKET"	,1);
			RegistData	(455186	,186	,"CUBE_15"	,1600	,8	,"GOLD"	,"0"	,7500);
			RegistData	(455187	,187	,"CUBE_15"	,1600	,8	,"ITEM"	,"HP_POTION_3"	,1);
			RegistData	(455188	,188	,"CUBE_16"	,50	,1	,"ITEM"	,"PREMIUM_TICKET"	,1);
			// CUBE_16 swaps 3_STAR_TICKET for 4_STAR_TICKET and drops the three CHARACTER_4 rows
			// to _pdf 100. It adds a second 500 row, EXP_POTION_5, and uses 1500 with _max_count 8
			// for the lowest four rows.
			RegistData	(455189	,189	,"CUBE_16"	,50	,1	,"ITEM"	,"4_STAR_TICKET"	,1);
			RegistData	(455190	,190	,"CUBE_16"	,100	,1	,"CHARACTER_4"	,"100029"	,1);
			RegistData	(455191	,191	,"CUBE_16"	,100	,1	,"CHARACTER_4"	,"100004"	,1);
			RegistData	(455192	,192	,"CUBE_16"	,100	,1	,"CHARACTER_4"	,"100005"	,1);
			RegistData	(455193	,193	,"CUBE_16"	,300	,3	,"GEM"	,"0"	,200);
			RegistData	(455194	,194	,"CUBE_16"	,300	,3	,"MATERIAL"	,"ANCIENT_PARCHMENT"	,5);
			RegistData	(455195	,195	,"CUBE_16"	,500	,5	,"ITEM"	,"ELEMENT_TICKET"	,1);
			// The same group holds two EXP_POTION rows, EXP_POTION_5 here and EXP_POTION_4 below
			// with different _pdf. Code that looks up a reward by _reward_strID within one cube
			// will therefore find two entries.
			RegistData	(455196	,196	,"CUBE_16"	,500	,5	,"ITEM"	,"EXP_POTION_5"	,1);
			RegistData	(455197	,197	,"CUBE_16"	,1000	,7	,"MATERIAL"	,"BAT_SCROLL"	,50);
			RegistData	(455198	,198	,"CUBE_16"	,1000	,7	,"ITEM"	,"EXP_POTION_4"	,1);
			// HP_POTION_4 appears in CUBE_16 to CUBE_19, while CUBE_20 uses HP_POTION_5. Its other
			// item tiers match those four groups.
			RegistData	(455199	,199	,"CUBE_16"	,1500	,8	,"MATERIAL"	,"HOLY_WATER_5"	,1);
			RegistData	(455200	,200	,"CUBE_16"	,1500	,8	,"ITEM"	,"COMMON_TICKET"	,1);
			RegistData	(455201	,201	,"CUBE_16"	,1500	,8	,"GOLD"	,"0"	,8000);
			RegistData	(455202	,202	,"CUBE_16"	,1500	,8	,"ITEM"	,"HP_POTION_4"	,1);
			// CUBE_17 to CUBE_19 repeat the CUBE_16 layout with different character strings and
			// GOLD amounts.
			RegistData	(455203	,203	,"CUBE_17"	,50	,1	,"ITEM"	,"PREMIUM_TICKET"	,1);
			RegistData	(455204	,204	,"CUBE_17"	,50	,1	,"ITEM"	,"4_STAR_TICKET"	,1);
			RegistData	(455205	,205	,"CUBE_17"	,100	,1	,"CHARACTER_4"	,"100052"	,1);
			RegistData	(455206	,206	,"CUBE_17"	,100	,1	,"CHARACTER_4"	,"100023"	,1);
			RegistData	(455207	,207	,"CUBE_17"	,100	,1	,"CHARACTER_4"	,"100054"	,1);
			RegistData	(455208	,208	,"CUBE_17"	,300	,3	,"GEM"	,"0"	,200);
			RegistData	(455209	,209	,"CUBE_17"	,300	,3	,"MATERIAL"	,"ANCIENT_PARCHMENT"	,5);
			RegistData	(455210	,210	,"CUBE_17"	,500	,5	,"ITEM"	,"ELEMENT_TICKET"	,1);
			RegistData	(455211	,211	,"CUBE_17"	,500	,5	,"ITEM"	,"EXP_POTION_5"	,1);
			RegistData	(455212	,212	,"CUBE_17"	,1000	,7	,"MATERIAL"	,"BAT_SCROLL"	,50);
			RegistData	(455213	,213	,"CUBE_17"	,1000	,7	,"ITEM"	,"EXP_POTION_4"	,1);
			RegistData	(455214	,214	,"CUBE_17"	,1500	,8	,"MATERIAL"	,"HOLY_WATER_5"	,1);
			RegistData	(455215	,215	,"CUBE_17"	,1500	,8	,"ITEM"	,"COMMON_TICKET"	,1);
			RegistData	(455216	,216	,"CUBE_17"	,1500	,8	,"GOLD"	,"0"	,8500);
			RegistData	(455217	,217	,"CUBE_17"	,1500	,8	,"ITEM"	,"HP_POTION_4"	,1);
			RegistData	(455218	,218	,"CUBE_18"	,50	,1	,"ITEM"	,"PREMIUM_TICKET"	,1);
			RegistData	(455219	,219	,"CUBE_18"	,50	,1	,"ITEM"	,"4_STAR_TICKET"	,1);
			RegistData	(455220	,220	,"CUBE_18"	,100	,1	,"CHARACTER_4"	,"100024"	,1);
			RegistData	(455221	,221	,"CUBE_18"	,100	,1	,"CHARACTER_4"	,"100034"	,1);
			RegistData	(455222	,222	,"CUBE_18"	,100	,1	,"CHARACTER_4"	,"100043"	,1);
			RegistData	(455223	,223	,"CUBE_18"	,300	,3	,"GEM"	,"0"	,200);
			RegistData	(455224	,224	,"CUBE_18"	,300	,3	,"MATERIAL"	,"ANCIENT_PARCHMENT"	,5);
			RegistData	(455225	,225	,"CUBE_18"	,500	,5	,"ITEM"	,"ELEMENT_TICKET"	,1);
			RegistData	(455226	,226	,"CUBE_18"	,500	,5	,"ITEM"	,"EXP_POTION_5"	,1);
			RegistData	(455227	,227	,"CUBE_18"	,1000	,7	,"MATERIAL"	,"BAT_SCROLL"	,50);
			RegistData	(455228	,228	,"CUBE_18"	,1000	,7	,"ITEM"	,"EXP_POTION_4"	,1);
			RegistData	(455229	,229	,"CUBE_18"	,1500	,8	,"MATERIAL"	,"HOLY_WATER_5"	,1);
			RegistData	(455230	,230	,"CUBE_18"	,1500	,8	,"ITEM"	,"COMMON_TICKET"	,1);
			RegistData	(455231	,231	,"CUBE_18"	,1500	,8	,"GOLD"	,"0"	,9000);
			RegistData	(455232	,232	,"CUBE_18"	,1500	,8	,"ITEM"	,"HP_POTION_4"	,1);
			RegistData	(455233	,233	,"CUBE_19"	,50	,1	,"ITEM"	,"PREMIUM_TICKET"	,1);
			RegistData	(455234	,234	,"CUBE_19"	,50	,1	,"ITEM"	,"4_STAR_TICKET"	,1);
			RegistData	(455235	,235	,"CUBE_19"	,100	,1	,"CHARACTER_4"	,"100048"	,1);
			RegistData	(455236	,236	,"CUBE_19"	,100	,1	,"CHARACTER_4"	,"100030"	,1);
			RegistData	(455237	,237	,"CUBE_19"	,100	,1	,"CHARACTER_4"	,"100053"	,1);
			RegistData	(455238	,238	,"CUBE_19"	,300	,3	,"GEM"	,"0"	,200);
			RegistData	(455239	,239	,"CUBE_19"	,300	,3	,"MATERIAL"	,"ANCIENT_PARCHMENT"	,5);
			RegistData	(455240	,240	,"CUBE_19"	,500	,5	,"ITEM"	,"ELEMENT_TICKET"	,1);
			RegistData	(455241	,241	,"CUBE_19"	,500	,5	,"ITEM"	,"EXP_POTION_5"	,1);
			RegistData	(455242	,242	,"CUBE_19"	,1000	,7	,"MATERIAL"	,"BAT_SCROLL"	,50);
			RegistData	(455243	,243	,"CUBE_19"	,1000	,7	,"ITEM"	,"EXP_POTION_4"	,1);
			RegistData	(455244	,244	,"CUBE_19"	,1500	,8	,"MATERIAL"	,"HOLY_WATER_5"	,1);
			RegistData	(455245	,245	,"CUBE_19"	,1500	,8	,"ITEM"	,"COMMON_TICKET"	,1);
			RegistData	(455246	,246	,"CUBE_19"	,1500	,8	,"GOLD"	,"0"	,9500);
			RegistData	(455247	,247	,"CUBE_19"	,1500	,8	,"ITEM"	,"HP_POTION_4"	,1);
			// CUBE_20 is the only group with four CHARACTER_4 rows instead of three. Its block
			// therefore sums to 10100 rather than the 10000 of CUBE_16, before the two food rows
			// are added.
			RegistData	(455248	,248	,"CUBE_20"	,50	,1	,"ITEM"	,"PREMIUM_TICKET"	,1);
			RegistData	(455249	,249	,"CUBE_20"	,50	,1	,"ITEM"	,"4_STAR_TICKET"	,1);
			RegistData	(455250	,250	,"CUBE_20"	,100	,1	,"CHARACTER_4"	,"100031"	,1);
			RegistData	(455251	,251	,"CUBE_20"	,100	,1	,"CHARACTER_4"	,"100039"	,1);
			RegistData	(455252	,252	,"CUBE_20"	,100	,1	,"CHARACTER_4"	,"100051"	,1);
			RegistData	(455253	,253	,"CUBE_20"	,100	,1	,"CHARACTER_4"	,"100008"	,1);
			RegistData	(455254	,254	,"CUBE_20"	,300	,3	,"GEM"	,"0"	,200);
			RegistData	(455255	,255	,"CUBE_20"	,300	,3	,"MATERIAL"	,"ANCIENT_PARCHMENT"	,5);
			RegistData	(455256	,256	,"CUBE_20"	,500	,5	,"ITEM"	,"ELEMENT_TICKET"	,1);
			RegistData	(455257	,257	,"CUBE_20"	,500	,5	,"ITEM"	,"EXP_POTION_5"	,1);
			RegistData	(455258	,258	,"CUBE_20"	,1000	,7	,"MATERIAL"	,"BAT_SCROLL"	,50);
			RegistData	(455259	,259	,"CUBE_20"	,1000	,7	,"ITEM"	,"EXP_POTION_4"	,1);
			RegistData	(455260	,260	,"CUBE_20"	,1500	,8	,"MATERIAL"	,"HOLY_WATER_5"	,1);
			RegistData	(455261	,261	,"CUBE_20"	,1500	,8	,"ITEM"	,"COMMON_TICKET"	,1);
			RegistData	(455262	,262	,"CUBE_20"	,1500	,8	,"GOLD"	,"0"	,10000);
			RegistData	(455263	,263	,"CUBE_20"	,1500	,8	,"ITEM"	,"HP_POTION_5"	,1);
			// These rows belong to CUBE_6 to CUBE_20 but are registered after every other group.
			// Rows of one _str_ID are therefore not contiguous, and grouping has to match on
			// _str_ID rather than on position or _index range.
			RegistData	(455264	,264	,"CUBE_6"	,750	,3	,"MATERIAL"	,"DINO_FOOD_1"	,2);
			RegistData	(455265	,265	,"CUBE_7"	,750	,3	,"MATERIAL"	,"DINO_FOOD_1"	,2);
			RegistData	(455266	,266	,"CUBE_8"	,750	,3	,"MATERIAL"	,"DINO_FOOD_1"	,2);
			RegistData	(455267	,267	,"CUBE_9"	,750	,3	,"MATERIAL"	,"DINO_FOOD_1"	,2);
			RegistData	(455268	,268	,"CUBE_10"	,750	,3	,"MATERIAL"	,"DINO_FOOD_1"	,2);
			// The DINO_FOOD_1 amount steps with the cube: 2 for CUBE_6 to CUBE_10, 3 for CUBE_11
			// to CUBE_15 and 4 for CUBE_16 to CUBE_20. _pdf stays at 750 and _max_count at 3.
			RegistData	(455269	,269	,"CUBE_11"	,750	,3	,"MATERIAL"	,"DINO_FOOD_1"	,3);
			RegistData	(455270	,270	,"CUBE_12"	,750	,3	,"MATERIAL"	,"DINO_FOOD_1"	,3);
			RegistData	(455271	,271	,"CUBE_13"	,750	,3	,"MATERIAL"	,"DINO_FOOD_1"	,3);
			RegistData	(455272	,272	,"CUBE_14"	,750	,3	,"MATERIAL"	,"DINO_FOOD_1"	,3);
			RegistData	(455273	,273	,"CUBE_15"	,750	,3	,"MATERIAL"	,"DINO_FOOD_1"	,3);
			RegistData	(455274	,274	,"CUBE_16"	,750	,3	,"MATERIAL"	,"DINO_FOOD_1"	,4);
			RegistData	(455275	,275	,"CUBE_17"	,750	,3	,"MATERIAL"	,"DINO_FOOD_1"	,4);
			RegistData	(455276	,276	,"CUBE_18"	,750	,3	,"MATERIAL"	,"DINO_FOOD_1"	,4);
			RegistData	(455277	,277	,"CUBE_19"	,750	,3	,"MATERIAL"	,"DINO_FOOD_1"	,4);
			RegistData	(455278	,278	,"CUBE_20"	,750	,3	,"MATERIAL"	,"DINO_FOOD_1"	,4);
			// HOOCHIRI_FOOD_1 rows exist only for CUBE_11 to CUBE_20, so those ten groups each get
			// two appended 750 rows while CUBE_6 to CUBE_10 get one.
			RegistData	(455279	,279	,"CUBE_11"	,750	,3	,"MATERIAL"	,"HOOCHIRI_FOOD_1"	,3);
			RegistData	(455280	,280	,"CUBE_12"	,750	,3	,"MATERIAL"	,"HOOCHIRI_FOOD_1"	,3);
			RegistData	(455281	,281	,"CUBE_13"	,750	,3	,"MATERIAL"	,"HOOCHIRI_FOOD_1"	,3);
			RegistData	(455282	,282	,"CUBE_14"	,750	,3	,"MATERIAL"	,"HOOCHIRI_FOOD_1"	,3);
			RegistData	(455283	,283	,"CUBE_15"	,750	,3	,"MATERIAL"	,"HOOCHIRI_FOOD_1"	,3);
			// The amount rises from 3 to 4 at CUBE_16, the same step the DINO_FOOD_1 rows take.
			RegistData	(455284	,284	,"CUBE_16"	,750	,3	,"MATERIAL"	,"HOOCHIRI_FOOD_1"	,4);
			RegistData	(455285	,285	,"CUBE_17"	,750	,3	,"MATERIAL"	,"HOOCHIRI_FOOD_1"	,4);
			RegistData	(455286	,286	,"CUBE_18"	,750	,3	,"MATERIAL"	,"HOOCHIRI_FOOD_1"	,4);
			RegistData	(455287	,287	,"CUBE_19"	,750	,3	,"MATERIAL"	,"HOOCHIRI_FOOD_1"	,4);
			RegistData	(455288	,288	,"CUBE_20"	,750	,3	,"MATERIAL"	,"HOOCHIRI_FOOD_1"	,4);
		}

		/// <summary>
		/// Explicit implementation, reached only through an IAssetHelper reference. It returns the
		/// base GetJsonData result for assetID unchanged, with no lookup or formatting of its own.
		/// </summary>
		string IAssetHelper.GetJsonData(int assetID)
		{
			return GetJsonData(assetID);
		}

		/// <summary>
		/// Passes through to the base GetJsonList. What the string holds is decided there, so this
		/// class adds nothing to the output.
		/// </summary>
		string IAssetHelper.GetJsonList()
		{
			return GetJsonList();
		}

		/// <summary>
		/// Passes the JSON text to the base SetJsonData and returns its bool as is. Any parsing or
		/// rejection of jsonData happens in the base.
		/// </summary>
		bool IAssetHelper.SetJsonData(string jsonData)
		{
			return SetJsonData(jsonData);
		}

		/// <summary>
		/// Returns the int from the base SetJsonList without change. Callers through the interface
		/// get exactly the count or code that method produces.
		/// </summary>
		int IAssetHelper.SetJsonList(string jsonListData)
		{
			return SetJsonList(jsonListData);
		}
	}
}
