/*
 * Turns skill table rows and area type IDs into numbers and tile lists for combat. Damage type
 * strings map to eBattleDamageType values, with atk as the fallback. Skill values grow linearly
 * with level, and some also scale with the unit's STR, AGI or INT. GetAttackArea builds a new list
 * of grid coordinates around a center tile for each area type. The Character overload first
 * resolves areas built from unit positions through CharacterContainer, then falls back to the
 * geometric shapes with the center included. The class keeps no fields, so each call depends only
 * on its arguments and the container it queries.
 */
using UnityEngine;
using GameAsset;
using HFramework;
using System;
using System.Collections.Generic;

namespace JalbeRa {
	public class VSkillManager : Singleton<VSkillManager> {
		public VSkillManager() {}

		/// <summary>Named areas: FourDir is the four tiles beside one.</summary>
		public enum AreaType { FourDir = eTargetArea.cross1 }
		
		/// <summary>
		/// Matches the row's _damage_type text against three fixed strings. Any other text,
		/// including an empty string, leaves the atk default. Both the row and its _damage_type
		/// must be non-null, because CompareTo is called on the string.
		/// </summary>
		public static int GetSkillDamageType(GameAsset.T_Skill_Info _skillInfo) {
			int damTp = (int)eBattleDamageType.atk;
			if (_skillInfo._damage_type.CompareTo("MAGIC_DAMAGE") == 0)		damTp = (int)eBattleDamageType.magic;
			else if(_skillInfo._damage_type.CompareTo("ATK_DAMAGE") == 0)	damTp = (int)eBattleDamageType.atk;
			else if(_skillInfo._damage_type.CompareTo("TRUE_DAMAGE") == 0)	damTp = (int)eBattleDamageType.trueDMG;
			
			return damTp;
		}
		
		/// <summary>
		/// Returns 0 for a null row or for a _factor other than 1 or 2. Otherwise it returns base +
		/// (level - 1) * per-level factor from the chosen column, so level 1 gives the base alone.
		/// Example: base 100, factor 10, level 3 gives 100 + 2 * 10 = 120.
		/// </summary>
		public int		GetSkillATK(GameAsset.T_Skill_Info _skillInfo, int _skillLv, int _factor) {
			if(_skillInfo == null) return 0;
			float atk = 0;
			
			if(_factor == 1)		atk = _skillInfo._effect_base_1 + (_skillLv - 1) * _skillInfo._effect_factor_1;
			else if(_factor == 2)	atk = _skillInfo._effect_base_2 + (_skillLv - 1) * _skillInfo._effect_factor_2;
			
			// The float result is cast to int, which drops any fraction toward zero.
			return (int)atk;
		}
		
		/// <summary>
		/// Integer form of SkillFactorValueFloat; the fraction is dropped by the cast.
		/// </summary>
		public int SkillFactorValue(VIFieldUnit pFieldUnit, GameAsset.T_Skill_Info info, int lv, int factorIndex) {
			return (int)SkillFactorValueFloat(pFieldUnit, info, lv, factorIndex);
		}
		/// <summary>
		/// Adds a stat-scaled part to the level formula: effect_base + (lv - 1) * effect_factor +
		/// stat * (stat_base + (lv - 1) * stat_factor). The stat is read from the unit only when
		/// the bonus type text matches STR, AGI or INT. Otherwise stat stays 0 and only the level
		/// part remains.
		/// </summary>
		public float SkillFactorValueFloat(VIFieldUnit pFieldUnit, GameAsset.T_Skill_Info info, int lv, int factorIndex) {
			int stat = 0;
			if(factorIndex == 1) {
				if(info._bonus_stat_type_1.CompareTo("STR") == 0)		stat = pFieldUnit.GetSTR();
				else if(info._bonus_stat_type_1.CompareTo("AGI") == 0)	stat = pFieldUnit.GetAGI();
				else if(info._bonus_stat_type_1.CompareTo("INT") == 0)	stat = pFieldUnit.GetINT();
				
				// Example: effect base 50, factor 5, level 3, STR 20, stat base 2, stat factor 1
				// gives 50 + 10 + 20 * (2 + 2) = 140.
				return info._effect_base_1 + (lv - 1) * info._effect_factor_1 + stat * (info._stat_base_1 + (lv - 1) * info._stat_factor_1);
			}
			
			// Any factorIndex other than 1, not only 2, falls through to the second set of
			// columns.
			if(info._bonus_stat_type_2.CompareTo("STR") == 0)		stat = pFieldUnit.GetSTR();
			else if(info._bonus_stat_type_2.CompareTo("AGI") == 0)	stat = pFieldUnit.GetAGI();
			else if(info._bonus_stat_type_2.CompareTo("INT") == 0)	stat = pFieldUnit.GetINT();
			
			return info._effect_base_2 + (lv - 1) * info._effect_factor_2 + stat * (info._stat_base_2 + (lv - 1) * info._stat_factor_2);
		}

		/// <summary>
		/// Shorthand that leaves the center out, unless the shape's own case adds it.
		/// </summary>
		public List<IntVector2>	GetAttackArea(int _type, IntVector2 _pos) {	return GetAttackArea(_type, _pos, false);}
		/// <summary>
		/// Returns raw grid coordinates around _pos, which are not clipped to any board and may be
		/// negative. Unknown type IDs reach the default case and add nothing.
		/// </summary>
		public List<IntVector2>	GetAttackArea(int _type, IntVector2 _pos, bool _includeCenter) {	//공격범위 내주기
			List<IntVector2> _attArea = new List<IntVector2>();
			// A type under 1000 with _includeCenter set puts _pos first in the list. A type of
			// 1000 or more has 1000 taken off before the switch, and this branch adds no center
			// itself.
			if(_includeCenter && (_type < 1000))						_attArea.Add(_pos);	//+1000은 무조건 센터 포함인데 
			else if(_type >= 1000)										_type -= 1000;		//+1000이 아닐때도 포함여부를 파라메터로 주면 _type은 -1000하고 그대로
			switch(_type) {
				case (int)eTargetArea.temp:
					// Adds the center only when it was not added above, so this area never lists
					// it twice.
					if(!_includeCenter)									_attArea.Add(_pos);
					break;
				// The four orthogonal neighbours.
				case (int)eTargetArea.cross1:	//공격형
					_attArea.Add(new IntVector2(_pos.x, _pos.y + 1));
					_attArea.Add(new IntVector2(_pos.x, _pos.y - 1));
					_attArea.Add(new IntVector2(_pos.x + 1, _pos.y));
					_attArea.Add(new IntVector2(_pos.x - 1, _pos.y));
					break;				
				// A 3x3 block without its center: 8 tiles. Each squareN case lists (2N+1)^2 - 1
				// tiles.
				case (int)eTargetArea.square1:
					for(int i=-1; i<2; ++i)
						for(int j=-1; j<2; ++j) {
							if(i == 0 && j == 0)								continue;
							_attArea.Add(new IntVector2(_pos.x + i, _pos.y + j));
						}
					break;
				// Every tile within Manhattan distance 2: the 8 surrounding tiles plus the 4 axis
				// tiles two steps out, 12 in all.
				case (int)eTargetArea.Janus2:	//야누스 I 형	1
					_attArea.Add(new IntVector2(_pos.x, _pos.y + 1));
					_attArea.Add(new IntVector2(_pos.x, _pos.y - 1));
					_attArea.Add(new IntVector2(_pos.x + 1, _pos.y));
					_attArea.Add(new IntVector2(_pos.x - 1, _pos.y));
					_attArea.Add(new IntVector2(_pos.x + 1, _pos.y + 1));
					_attArea.Add(new IntVector2(_pos.x + 1, _pos.y - 1));
					_attArea.Add(new IntVector2(_pos.x - 1, _pos.y + 1));
					_attArea.Add(new IntVector2(_pos.x - 1, _pos.y - 1));
					
					_attArea.Add(new IntVector2(_pos.x, _pos.y + 2));
					_attArea.Add(new IntVector2(_pos.x, _pos.y - 2));
					_attArea.Add(new IntVector2(_pos.x + 2, _pos.y));
					_attArea.Add(new IntVector2(_pos.x - 2, _pos.y));
					break;
				// A 5x5 block without its center: 24 tiles.
				case (int)eTargetArea.square2:
					for(int i=-2; i<3; ++i)
						for(int j=-2; j<3; ++j) {
							if(i == 0 && j == 0)								continue;
							_attArea.Add(new IntVector2(_pos.x + i, _pos.y + j));
						}
					break;
				// Extends the previous shape to all tiles within Manhattan distance 3. It adds the
				// axis tiles at 3 and the eight (1,2)/(2,1) offsets, for 24 tiles.
				case (int)eTargetArea.Janus3:	//야누스 II 형	2
					_attArea.Add(new IntVector2(_pos.x, _pos.y + 1));
					_attArea.Add(new IntVector2(_pos.x, _pos.y - 1));
					_attArea.Add(new IntVector2(_pos.x + 1, _pos.y));
					_attArea.Add(new IntVector2(_pos.x - 1, _pos.y));
					_attArea.Add(new IntVector2(_pos.x + 1, _pos.y + 1));
					_attArea.Add(new IntVector2(_pos.x + 1, _pos.y - 1));
					_attArea.Add(new IntVector2(_pos.x - 1, _pos.y + 1));
					_attArea.Add(new IntVector2(_pos.x - 1, _pos.y - 1));
					_attArea.Add(new IntVector2(_pos.x, _pos.y + 2));
					_attArea.Add(new IntVector2(_pos.x, _pos.y - 2));
					_attArea.Add(new IntVector2(_pos.x + 2, _pos.y));
					_attArea.Add(new IntVector2(_pos.x - 2, _pos.y));

					_attArea.Add(new IntVector2(_pos.x, _pos.y + 3));
					_attArea.Add(new IntVector2(_pos.x, _pos.y - 3));
					_attArea.Add(new IntVector2(_pos.x + 3, _pos.y));
					_attArea.Add(new IntVector2(_pos.x - 3, _pos.y));
					_attArea.Add(new IntVector2(_pos.x + 1, _pos.y + 2));
					_attArea.Add(new IntVector2(_pos.x + 1, _pos.y - 2));
					_attArea.Add(new IntVector2(_pos.x - 1, _pos.y + 2));
					_attArea.Add(new IntVector2(_pos.x - 1, _pos.y - 2));
					_attArea.Add(new IntVector2(_pos.x + 2, _pos.y + 1));
					_attArea.Add(new IntVector2(_pos.x + 2, _pos.y - 1));
					_attArea.Add(new IntVector2(_pos.x - 2, _pos.y + 1));
					_attArea.Add(new IntVector2(_pos.x - 2, _pos.y - 1));
					break;				
				// A 7x7 block without its center: 48 tiles.
				case (int)eTargetArea.square3:
					for(int i=-3; i<4; ++i)
						for(int j=-3; j<4; ++j) {
							if(i == 0 && j == 0)								continue;
							_attArea.Add(new IntVector2(_pos.x + i, _pos.y + j));
						}
					break;
				// All tiles within Manhattan distance 4: the 24 of the previous shape plus the
				// 16-tile ring at distance 4, for 40 tiles.
				case (int)eTargetArea.Janus4:	//야누스 III 형	3
					_attArea.Add(new IntVector2(_pos.x, _pos.y + 1));
					_attArea.Add(new IntVector2(_pos.x, _pos.y - 1));
					_attArea.Add(new IntVector2(_pos.x + 1, _pos.y));
					_attArea.Add(new IntVector2(_pos.x - 1, _pos.y));
					_attArea.Add(new IntVector2(_pos.x + 1, _pos.y + 1));
					_attArea.Add(new IntVector2(_pos.x + 1, _pos.y - 1));
					_attArea.Add(new IntVector2(_pos.x - 1, _pos.y + 1));
					_attArea.Add(new IntVector2(_pos.x - 1, _pos.y - 1));
					_attArea.Add(new IntVector2(_pos.x, _pos.y + 2));
					_attArea.Add(new IntVector2(_pos.x, _pos.y - 2));
					_attArea.Add(new IntVector2(_pos.x + 2, _pos.y));
					_attArea.Add(new IntVector2(_pos.x - 2, _pos.y));
					_attArea.Add(new IntVector2(_pos.x, _pos.y + 3));
					_attArea.Add(new IntVector2(_pos.x, _pos.y - 3));
					_attArea.Add(new IntVector2(_pos.x + 3, _pos.y));
					_attArea.Add(new IntVector2(_pos.x - 3, _pos.y));
					_attArea.Add(new IntVector2(_pos.x + 1, _pos.y + 2));
					_attArea.Add(new IntVector2(_pos.x + 1, _pos.y - 2));
					_attArea.Add(new IntVector2(_pos.x - 1, _pos.y + 2));
					_attArea.Add(new IntVector2(_pos.x - 1, _pos.y - 2));
					_attArea.Add(new IntVector2(_pos.x + 2, _pos.y + 1));
					_attArea.Add(new IntVector2(_pos.x + 2, _pos.y - 1));
					_attArea.Add(new IntVector2(_pos.x - 2, _pos.y + 1));
					_attArea.Add(new IntVector2(_pos.x - 2, _pos.y - 1));

					_attArea.Add(new IntVector2(_pos.x + 1, _pos.y + 3));
					_attArea.Add(new IntVector2(_pos.x + 1, _pos.y - 3));
					_attArea.Add(new IntVector2(_pos.x - 1, _pos.y + 3));
					_attArea.Add(new IntVector2(_pos.x - 1, _pos.y - 3));
					_attArea.Add(new IntVector2(_pos.x + 3, _pos.y + 1));
					_attArea.Add(new IntVector2(_pos.x + 3, _pos.y - 1));
					_attArea.Add(new IntVector2(_pos.x - 3, _pos.y + 1));
					_attArea.Add(new IntVector2(_pos.x - 3, _pos.y - 1));

					_attArea.Add(new IntVector2(_pos.x + 2, _pos.y + 2));
					_attArea.Add(new IntVector2(_pos.x + 2, _pos.y - 2));
					_attArea.Add(new IntVector2(_pos.x - 2, _pos.y + 2));
					_attArea.Add(new IntVector2(_pos.x - 2, _pos.y - 2));

					_attArea.Add(new IntVector2(_pos.x, _pos.y + 4));	
					_attArea.Add(new IntVector2(_pos.x, _pos.y - 4));
					_attArea.Add(new IntVector2(_pos.x + 4, _pos.y));
					_attArea.Add(new IntVector2(_pos.x - 4, _pos.y));
					break;
				// A 9x9 block without its center: 80 tiles.
				case (int)eTargetArea.square4:
					for(int i=-4; i<5; ++i)
						for(int j=-4; j<5; ++j) {
							if(i == 0 && j == 0)								continue;
							_attArea.Add(new IntVector2(_pos.x + i, _pos.y + j));
						}
					break;

				// Adds rings at Manhattan distance 5 down to 1, 4m tiles each: 20 + 16 + 12 + 8 +
				// 4 = 60, center excluded.
				case (int)eTargetArea.Rectangle5_9:
					int range1 = 5; //세로 5 가로 9
					int bigPlus1 = 4;	//커질수록 4씩 키운다.
					for(int m = range1; m > 0; --m) {
						int dirPlus = bigPlus1 * m;
						for( int n = 0, nTot = m * 2 + 1; n < nTot; ++n ) {
							int dx = m - n;
							// Because |dx| never exceeds m, dy equals m - |dx|. For m = 2, dx runs
							// 2, 1, 0, -1, -2 and dy runs 0, 1, 2, 1, 0.
							int dy = Mathf.Abs(m - Mathf.Abs(dx));
							_attArea.Add( new IntVector2(_pos.x + dx, _pos.y + dy) );
							// A tile on the x axis has dy 0, so mirroring it would add the same
							// tile twice.
							if(dy == 0)					continue;
							_attArea.Add( new IntVector2(_pos.x + dx, _pos.y - dy) );
						}
					}
					break;
				// An 11x11 block without its center: 120 tiles.
				case (int)eTargetArea.square5:
					for(int i=-5; i<6; ++i)
						for(int j=-5; j<6; ++j) {
							if(i == 0 && j == 0)								continue;
							_attArea.Add(new IntVector2(_pos.x + i, _pos.y + j));
						}
					break;
				// The same ring walk with radius 6 fills every tile within Manhattan distance 6:
				// 24 + 20 + 16 + 12 + 8 + 4 = 84 tiles.
				case (int)eTargetArea.Rectangle6_11:
					int range2 = 6; //세로 6 가로 11
					int bigPlus2 = 4;	//커질수록 4씩 키운다.
					for(int m = range2; m > 0; --m) {
						int dirPlus = bigPlus2 * m;
						for( int n = 0, nTot = m * 2 + 1; n < nTot; ++n ) {
							int dx = m - n;
							int dy = Mathf.Abs(m - Mathf.Abs(dx));
							_attArea.Add( new IntVector2(_pos.x + dx, _pos.y + dy) );
							if(dy == 0)					continue;
							_attArea.Add( new IntVector2(_pos.x + dx, _pos.y - dy) );
						}
					}
					break;
				// Four straight arms along the axes. Each arm runs out to one less than the loop
				// bound, so this case has arms of 2 tiles, 8 tiles in all.
				case (int)eTargetArea.Cross1:
					for(int i=1; i < 3; ++i) {
						_attArea.Add(new IntVector2(_pos.x, _pos.y + i));
						_attArea.Add(new IntVector2(_pos.x, _pos.y - i));
						_attArea.Add(new IntVector2(_pos.x + i, _pos.y));
						_attArea.Add(new IntVector2(_pos.x - i, _pos.y));
					}
					break;
				// Arms of 3 tiles, 12 in all. Cross4, Cross5 and Cross6 give arms of 4, 5 and 6
				// tiles (16, 20 and 24 tiles).
				case (int)eTargetArea.Cross2:
					for(int i=1; i < 4; ++i) {
						_attArea.Add(new IntVector2(_pos.x, _pos.y + i));
						_attArea.Add(new IntVector2(_pos.x, _pos.y - i));
						_attArea.Add(new IntVector2(_pos.x + i, _pos.y));
						_attArea.Add(new IntVector2(_pos.x - i, _pos.y));
					}
					break;
				case (int)eTargetArea.Cross4:
					for(int i=1; i < 5; ++i) {
						_attArea.Add(new IntVector2(_pos.x, _pos.y + i));
						_attArea.Add(new IntVector2(_pos.x, _pos.y - i));
						_attArea.Add(new IntVector2(_pos.x + i, _pos.y));
						_attArea.Add(new IntVector2(_pos.x - i, _pos.y));
					}
					break;
				case (int)eTargetArea.Cross5:
					for(int i=1; i < 6; ++i) {
						_attArea.Add(new IntVector2(_pos.x, _pos.y + i));
						_attArea.Add(new IntVector2(_pos.x, _pos.y - i));
						_attArea.Add(new IntVector2(_pos.x + i, _pos.y));
						_attArea.Add(new IntVector2(_pos.x - i, _pos.y));
					}
					break;
				case (int)eTargetArea.Cross6:
					for(int i=1; i < 7; ++i) {
						_attArea.Add(new IntVector2(_pos.x, _pos.y + i));
						_attArea.Add(new IntVector2(_pos.x, _pos.y - i));
						_attArea.Add(new IntVector2(_pos.x + i, _pos.y));
						_attArea.Add(new IntVector2(_pos.x - i, _pos.y));
					}
					break;
				// The four diagonal neighbours only.
				case (int)eTargetArea.DiaMond1:	//다이아몬드 1
					_attArea.Add(new IntVector2(_pos.x + 1, _pos.y + 1));
					_attArea.Add(new IntVector2(_pos.x + 1, _pos.y - 1));
					_attArea.Add(new IntVector2(_pos.x - 1, _pos.y + 1));
					_attArea.Add(new IntVector2(_pos.x - 1, _pos.y - 1));
					break;
				// An X shape: each step j adds the four tiles at (±j, ±j), so this case gives 8
				// tiles, and DiaMond3 to DiaMond5 give 12, 16 and 20.
				case (int)eTargetArea.DiaMond2:
					for(int i=0; i < 2; ++i) {
						int j = i+1;
						_attArea.Add(new IntVector2(_pos.x + j, _pos.y + j));
						_attArea.Add(new IntVector2(_pos.x + j, _pos.y - j));
						_attArea.Add(new IntVector2(_pos.x - j, _pos.y + j));
						_attArea.Add(new IntVector2(_pos.x - j, _pos.y - j));
					}
					break;
				case (int)eTargetArea.DiaMond3:
					for(int i=0; i < 3; ++i) {
						int j = i+1;
						_attArea.Add(new IntVector2(_pos.x + j, _pos.y + j));
						_attArea.Add(new IntVector2(_pos.x + j, _pos.y - j));
						_attArea.Add(new IntVector2(_pos.x - j, _pos.y + j));
						_attArea.Add(new IntVector2(_pos.x - j, _pos.y - j));
					}
					break;
				case (int)eTargetArea.DiaMond4:
					for(int i=0; i < 4; ++i) {
						int j = i+1;
						_attArea.Add(new IntVector2(_pos.x + j, _pos.y + j));
						_attArea.Add(new IntVector2(_pos.x + j, _pos.y - j));
						_attArea.Add(new IntVector2(_pos.x - j, _pos.y + j));
						_attArea.Add(new IntVector2(_pos.x - j, _pos.y - j));
					}
					break;
				case (int)eTargetArea.DiaMond5:
					for(int i=0; i < 5; ++i) {
						int j = i+1;
						_attArea.Add(new IntVector2(_pos.x + j, _pos.y + j));
						_attArea.Add(new IntVector2(_pos.x + j, _pos.y - j));
						_attArea.Add(new IntVector2(_pos.x - j, _pos.y + j));
						_attArea.Add(new IntVector2(_pos.x - j, _pos.y - j));
					}
					break;
				// A single ring at Manhattan distance 2, 8 tiles, built by the same walk as the
				// Rectangle cases. Nearer tiles are not included.
				case (int)eTargetArea.Rectangle4_7Square:
					int big1 = 2;
					int bigPlusSquare1 = 4 * big1;
					for( int y = 0, yTotal = big1 * 2 + 1; y < yTotal; ++y )
					{
						int dx = big1 - y;
						int dy = Mathf.Abs(big1 - Mathf.Abs(dx));
						_attArea.Add( new IntVector2(_pos.x + dx, _pos.y + dy) );
						if(dy == 0)			continue;
						_attArea.Add( new IntVector2(_pos.x + dx, _pos.y - dy) );
					}
					break;
				// The rings at Manhattan distance 3 and 2, 12 + 8 = 20 tiles. The ring of
				// immediate neighbours is left out.
				case (int)eTargetArea.Rectangle6_9Square:
					int big2 = 3;
					int bigPlusSquare2 = 4 * big2;
					for( int y = 0, yTotal = big2 * 2 + 1; y < yTotal; ++y )
					{
						int dx = big2 - y;
						int dy = Mathf.Abs(big2 - Mathf.Abs(dx));
						_attArea.Add( new IntVector2(_pos.x + dx, _pos.y + dy) );
						if(dy == 0)			continue;
						_attArea.Add( new IntVector2(_pos.x + dx, _pos.y - dy) );
					}
					// The second pass reuses the same walk with radius 2.
					big2 = 2;
					bigPlusSquare2 = 4 * big2;
					for( int y = 0, yTotal = big2 * 2 + 1; y < yTotal; ++y )
					{
						int dx = big2 - y;
						int      dy = Mathf.Abs(big2 - Mathf.Abs(dx));
						_attArea.Add( new IntVector2(_pos.x + dx, _pos.y + dy) );
						if(dy == 0)			continue;
						_attArea.Add( new IntVector2(_pos.x + dx, _pos.y - dy) );
					}
					break;
				// The same four diagonal tiles as DiaMond1, in a different order.
				case (int)eTargetArea.DiaMond1_1:	//대각선 형 공격
					_attArea.Add(new IntVector2(_pos.x - 1, _pos.y + 1));
					_attArea.Add(new IntVector2(_pos.x - 1, _pos.y - 1));
					_attArea.Add(new IntVector2(_pos.x + 1, _pos.y + 1));
					_attArea.Add(new IntVector2(_pos.x + 1, _pos.y - 1));
					break;
				// The outline of the 5x5 square around _pos: 4 corners at (±2, ±2) plus 3 tiles
				// along each edge, 16 tiles.
				case (int)eTargetArea.DiaMond2_2:
					// Saves where the corners start, because the center may already sit at index
					// 0.
					int firstCorner = _attArea.Count;
					_attArea.Add(new IntVector2(_pos.x - 2, _pos.y - 2));
					_attArea.Add(new IntVector2(_pos.x - 2, _pos.y + 2));
					_attArea.Add(new IntVector2(_pos.x + 2, _pos.y + 2));
					_attArea.Add(new IntVector2(_pos.x + 2, _pos.y - 2));
					const int kCornerCount = 4;
					// Reads the corners at their places in the list (after the center, when it is
					// in); appended tiles land after them. The last corner links back to the first
					// to close the outline.
					for(int i=0; i < kCornerCount; ++i) {
						int from = i;
						int to = i+1;
						if(from == kCornerCount-1)		to = 0;
						
						IntVector2 toPoint = _attArea[firstCorner + to];
						IntVector2 fromPoint = _attArea[firstCorner + from];
						
						bool loop = true;
						// Each step moves one tile, changing x until it matches before changing y.
						// Adjacent corners differ in one coordinate only, so every edge is a
						// straight line. Example: from (-2,-2) to (-2,2), the walk visits (-2,-1),
						// (-2,0) and (-2,1).
						while(loop) {
							int xDi = toPoint.x - fromPoint.x;
							int yDi = toPoint.y - fromPoint.y;
							int xPoint = fromPoint.x;
							int yPoint = fromPoint.y;
							if(Mathf.Abs(xDi) > 0) {
								if(xDi > 0)			xPoint += 1;
								else				xPoint -= 1;
							}else if(Mathf.Abs(yDi) > 0) {
								if(yDi > 0)			yPoint += 1;
								else				yPoint -= 1;
							}
							fromPoint = new IntVector2(xPoint, yPoint);
							// Reaching the destination corner ends the edge without adding it,
							// because every corner is already in the list.
							if(fromPoint.x == toPoint.x && fromPoint.y == toPoint.y) {
								loop = false;
							}else {
								_attArea.Add(fromPoint);
							}
						}
					}
					break;
				// The axis tiles at distances 2 and 3, skipping the adjacent ring: 8 tiles.
				case (int)eTargetArea.MeleeTwo2:	
					_attArea.Add(new IntVector2(_pos.x + 2, _pos.y));
					_attArea.Add(new IntVector2(_pos.x + 3, _pos.y));
					_attArea.Add(new IntVector2(_pos.x - 2, _pos.y));
					_attArea.Add(new IntVector2(_pos.x - 3, _pos.y));
					_attArea.Add(new IntVector2(_pos.x, _pos.y + 2));
					_attArea.Add(new IntVector2(_pos.x, _pos.y + 3));
					_attArea.Add(new IntVector2(_pos.x, _pos.y - 2));
					_attArea.Add(new IntVector2(_pos.x, _pos.y - 3));
					break;
				// The axis tiles at distances 2 to 4: 12 tiles.
				case (int)eTargetArea.MeleeTwo3:
					_attArea.Add(new IntVector2(_pos.x + 2, _pos.y));
					_attArea.Add(new IntVector2(_pos.x + 3, _pos.y));
					_attArea.Add(new IntVector2(_pos.x + 4, _pos.y));
					_attArea.Add(new IntVector2(_pos.x - 2, _pos.y));
					_attArea.Add(new IntVector2(_pos.x - 3, _pos.y));
					_attArea.Add(new IntVector2(_pos.x - 4, _pos.y));
					_attArea.Add(new IntVector2(_pos.x, _pos.y + 2));
					_attArea.Add(new IntVector2(_pos.x, _pos.y + 3));
					_attArea.Add(new IntVector2(_pos.x, _pos.y + 4));
					_attArea.Add(new IntVector2(_pos.x, _pos.y - 2));
					_attArea.Add(new IntVector2(_pos.x, _pos.y - 3));
					_attArea.Add(new IntVector2(_pos.x, _pos.y - 4));
					break;
				default:                                                                        
					break;
			}
			return _attArea;
		}
		/// <summary>
		/// Resolves areas built from units before the grid shapes. For AllyAll and Battle, the
		/// tiles come from the units CharacterContainer visits for refrenCha, and _pos is not used.
		/// Every other type goes to the geometric builder with the center included.
		/// </summary>
		public List<IntVector2>	GetAttackArea(int _type, IntVector2 _pos, Character refrenCha) {
			// _type is compared here before any 1000 offset is removed, so an offset ID never
			// matches these three cases and goes to the geometric builder.
			if((int)eTargetArea.AllyAll == _type) {
				List<IntVector2> tList = new List<IntVector2>();
				CharacterContainer.Instance.LoopAllies( refrenCha, (iter)=>{ tList.Add(iter._tileIndex); } );
				return tList;
			}
			
			if((int)eTargetArea.Battle == _type) {
				List<IntVector2> tList = new List<IntVector2>();
				CharacterContainer.Instance.LoopBattleEnemies( refrenCha, (iter)=>{ tList.Add(iter._tileIndex); } );
				return tList;
			}
			
			if((int)eTargetArea.AllySelect == _type) {
				List<IntVector2> tList = new List<IntVector2>();
				CharacterContainer.Instance.LoopAllies( refrenCha, (iter)=>{
					// Leaves out any ally whose tile compares equal to _pos.
					if(iter._tileIndex == _pos)		return;
					tList.Add(iter._tileIndex);
				});
				return tList;
			}
			
			// Passes true, so a type under 1000 returns its shape with _pos as the first entry.
			return GetAttackArea(_type, _pos, true);
		}
	}
}
