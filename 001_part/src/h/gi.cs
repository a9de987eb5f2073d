/*
 * Each static accessor here returns one label string from a shared table, and all of them follow
 * the same pattern: read slot N of eao, and only when that slot holds null call eap with N, a
 * start position and a count. Slots run from 670 to 999 in order with no gaps or repeats, so each
 * accessor owns exactly one slot. The start positions form one contiguous run: every entry begins
 * where the one before it ends (start plus count), from 6355 up to 8587. No accessor depends on
 * another or needs any call order, because each one reads or passes only its own three constants.
 */
namespace h
{
	internal partial class gi
	{
		/// <summary>
		/// The ?? operator means eap runs only while slot 670 is null; any non-null value already
		/// in the slot is returned without calling it. The range passed is positions 6355 up to
		/// 6365, because 6355 plus the count 10 is where ConnectTitle starts.
		/// </summary>
		public static string ConnectActive() => eao[670] ?? eap(670, 6355, 10);
		public static string ConnectTitle() => eao[671] ?? eap(671, 6365, 8);
		public static string ConnectID() => eao[672] ?? eap(672, 6373, 6);
		public static string ConnectWall() => eao[673] ?? eap(673, 6379, 9);
		/// <summary>
		/// The count 2 moves the next start from 6388 only to 6390. The count is what places every
		/// later entry, so changing one count here shifts the start of every accessor below.
		/// </summary>
		public static string RoomToMatchPlayer() => eao[674] ?? eap(674, 6388, 2);
		public static string ReadyOpen() => eao[675] ?? eap(675, 6390, 7);
		/// <summary>
		/// ReadeyClose (slot 676, start 6397) and ReadyClose (slot 688, start 6520) are separate
		/// entries with separate slots and ranges, so a value held for one is never returned by the
		/// other.
		/// </summary>
		public static string ReadeyClose() => eao[676] ?? eap(676, 6397, 9);
		public static string DisconnectExit() => eao[677] ?? eap(677, 6406, 10);
		public static string CreateActive() => eao[678] ?? eap(678, 6416, 10);
		public static string CreateTitle() => eao[679] ?? eap(679, 6426, 8);
		public static string CreateWall() => eao[680] ?? eap(680, 6434, 9);
		public static string CreateID() => eao[681] ?? eap(681, 6443, 9);
		public static string CreatePicture() => eao[682] ?? eap(682, 6452, 11);
		public static string CreateBack() => eao[683] ?? eap(683, 6463, 10);
		public static string ReadyActive() => eao[684] ?? eap(684, 6473, 11);
		public static string ReadyTitle() => eao[685] ?? eap(685, 6484, 9);
		/// <summary>
		/// With a count of 14, this range is 6493 to 6507, one of the larger ones in this area;
		/// CharacterIcon starts exactly at 6507.
		/// </summary>
		public static string ReadyCharacter() => eao[686] ?? eap(686, 6493, 14);
		public static string CharacterIcon() => eao[687] ?? eap(687, 6507, 13);
		public static string ReadyClose() => eao[688] ?? eap(688, 6520, 10);
		public static string ReadyDialog() => eao[689] ?? eap(689, 6530, 11);
		public static string DialogPicture() => eao[690] ?? eap(690, 6541, 11);
		public static string DialogText() => eao[691] ?? eap(691, 6552, 11);
		/// <summary>
		/// DialogOK covers 6563 to 6571 and DialogNO covers 6571 to 6577. The two ranges meet at
		/// 6571 and do not overlap, as every neighbouring pair does.
		/// </summary>
		public static string DialogOK() => eao[692] ?? eap(692, 6563, 8);
		public static string DialogNO() => eao[693] ?? eap(693, 6571, 6);
		public static string ReadyReturn() => eao[694] ?? eap(694, 6577, 10);
		public static string ReadyStart() => eao[695] ?? eap(695, 6587, 7);
		public static string CharacterFree() => eao[696] ?? eap(696, 6594, 11);
		public static string FreeCount() => eao[697] ?? eap(697, 6605, 8);
		public static string FreeCharacter() => eao[698] ?? eap(698, 6613, 12);
		public static string FreeWall() => eao[699] ?? eap(699, 6625, 9);
		public static string FreeBack() => eao[700] ?? eap(700, 6634, 8);
		public static string FreeClose() => eao[701] ?? eap(701, 6642, 10);
		public static string FreeActive() => eao[702] ?? eap(702, 6652, 10);
		public static string FreeTitle() => eao[703] ?? eap(703, 6662, 9);
		public static string App1st() => eao[704] ?? eap(704, 6671, 8);
		public static string AppProg() => eao[705] ?? eap(705, 6679, 9);
		/// <summary>
		/// Short counts such as 3 here are handled the same way as long ones: 6688 plus 3 gives
		/// 6691, the start of AppBase1st.
		/// </summary>
		public static string App1() => eao[706] ?? eap(706, 6688, 3);
		public static string AppBase1st() => eao[707] ?? eap(707, 6691, 10);
		public static string AppP1() => eao[708] ?? eap(708, 6701, 4);
		public static string AppProg1() => eao[709] ?? eap(709, 6705, 9);
		public static string App2() => eao[710] ?? eap(710, 6714, 3);
		public static string AppProg2() => eao[711] ?? eap(711, 6717, 9);
		public static string App3() => eao[712] ?? eap(712, 6726, 3);
		public static string AppProg3() => eao[713] ?? eap(713, 6729, 9);
		public static string TComp() => eao[714] ?? eap(714, 6738, 7);
		public static string TempComp() => eao[715] ?? eap(715, 6745, 9);
		/// <summary>
		/// The four yes/no entries chain as 6754 + 8 = 6762, 6762 + 8 = 6770, 6770 + 9 = 6779 and
		/// 6779 + 6 = 6785, which is where NPut begins.
		/// </summary>
		public static string YesText() => eao[716] ?? eap(716, 6754, 8);
		public static string NoText() => eao[717] ?? eap(717, 6762, 8);
		public static string YesTText() => eao[718] ?? eap(718, 6770, 9);
		public static string NoTText() => eao[719] ?? eap(719, 6779, 6);
		/// <summary>
		/// When an accessor is inserted in the middle of this list, its slot has to be the next
		/// free index and its start the previous start plus count. Every entry after it then has to
		/// move both its slot and its start, or two accessors would share a slot or a range.
		/// </summary>
		public static string NPut() => eao[720] ?? eap(720, 6785, 6);
		public static string NMark() => eao[721] ?? eap(721, 6791, 7);
		public static string MChara() => eao[722] ?? eap(722, 6798, 8);
		public static string MCharat() => eao[723] ?? eap(723, 6806, 9);
		public static string MCThumd() => eao[724] ?? eap(724, 6815, 9);
		public static string MKind() => eao[725] ?? eap(725, 6824, 7);
		public static string MMsg() => eao[726] ?? eap(726, 6831, 6);
		public static string MOpen() => eao[727] ?? eap(727, 6837, 7);
		/// <summary>
		/// Text uses slot 728 and the range 6844 to 6850. The method names carry no index, so the
		/// only link between a name and its data is the pair of numbers in its call.
		/// </summary>
		public static string Text() => eao[728] ?? eap(728, 6844, 6);
		public static string Icon() => eao[729] ?? eap(729, 6850, 5);
		public static string Close() => eao[730] ?? eap(730, 6855, 6);
		public static string Play() => eao[731] ?? eap(731, 6861, 4);
		public static string PiP() => eao[732] ?? eap(732, 6865, 4);
		public static string Pic() => eao[733] ?? eap(733, 6869, 4);
		public static string Msg1() => eao[734] ?? eap(734, 6873, 6);
		public static string Msg() => eao[735] ?? eap(735, 6879, 4);
		public static string Bak() => eao[736] ?? eap(736, 6883, 4);
		public static string Oti() => eao[737] ?? eap(737, 6887, 4);
		public static string Mang() => eao[738] ?? eap(738, 6891, 6);
		public static string Pon() => eao[739] ?? eap(739, 6897, 4);
		public static string Pon1() => eao[740] ?? eap(740, 6901, 4);
		public static string Tyis() => eao[741] ?? eap(741, 6905, 4);
		public static string MLank() => eao[742] ?? eap(742, 6909, 6);
		public static string MTitle() => eao[743] ?? eap(743, 6915, 7);
		public static string MStart() => eao[744] ?? eap(744, 6922, 7);
		public static string MFree() => eao[745] ?? eap(745, 6929, 7);
		public static string MBegin() => eao[746] ?? eap(746, 6936, 8);
		/// <summary>
		/// Maxcalc covers 6944 to 6952. MCut, which follows, starts at 6952 and uses count 6.
		/// </summary>
		public static string Maxcalc() => eao[747] ?? eap(747, 6944, 8);
		public static string MCut() => eao[748] ?? eap(748, 6952, 6);
		public static string MClear() => eao[749] ?? eap(749, 6958, 7);
		public static string MSteel() => eao[750] ?? eap(750, 6965, 7);
		public static string MBright() => eao[751] ?? eap(751, 6972, 8);
		public static string MOwner() => eao[752] ?? eap(752, 6980, 7);
		public static string MScreen() => eao[753] ?? eap(753, 6987, 8);
		public static string MVideo() => eao[754] ?? eap(754, 6995, 7);
		public static string MMusic() => eao[755] ?? eap(755, 7002, 7);
		public static string MBrightE() => eao[756] ?? eap(756, 7009, 9);
		public static string MVideoE() => eao[757] ?? eap(757, 7018, 6);
		public static string MMusicE() => eao[758] ?? eap(758, 7024, 7);
		public static string MReturnC() => eao[759] ?? eap(759, 7031, 9);
		public static string MSoundA() => eao[760] ?? eap(760, 7040, 7);
		/// <summary>
		/// M1 has count 2 (7047 to 7049). MSoundE then begins at 7049, so this two-position range
		/// sits between two nine-position ones without a gap.
		/// </summary>
		public static string M1() => eao[761] ?? eap(761, 7047, 2);
		public static string MSoundE() => eao[762] ?? eap(762, 7049, 9);
		public static string MAppear() => eao[763] ?? eap(763, 7058, 9);
		public static string MCutIn() => eao[764] ?? eap(764, 7067, 9);
		public static string MIcon() => eao[765] ?? eap(765, 7076, 9);
		public static string MIcon1() => eao[766] ?? eap(766, 7085, 2);
		public static string MReturn2() => eao[767] ?? eap(767, 7087, 9);
		public static string Cotemp() => eao[768] ?? eap(768, 7096, 9);
		public static string CoAppli() => eao[769] ?? eap(769, 7105, 9);
		/// <summary>
		/// Co1 to Co4 take slots 770 to 773 and start at 7114, 7116, 7118 and 7120, all with count
		/// 2; CoScreen picks up at 7122.
		/// </summary>
		public static string Co1() => eao[770] ?? eap(770, 7114, 2);
		public static string Co2() => eao[771] ?? eap(771, 7116, 2);
		public static string Co3() => eao[772] ?? eap(772, 7118, 2);
		public static string Co4() => eao[773] ?? eap(773, 7120, 2);
		public static string CoScreen() => eao[774] ?? eap(774, 7122, 9);
		public static string CoMusic() => eao[775] ?? eap(775, 7131, 9);
		public static string Co5() => eao[776] ?? eap(776, 7140, 2);
		public static string Co6() => eao[777] ?? eap(777, 7142, 2);
		public static string Co7() => eao[778] ?? eap(778, 7144, 2);
		/// <summary>
		/// Set spans 7146 to 7149, which is the start of the block of seven equal-sized entries
		/// below.
		/// </summary>
		public static string Set() => eao[779] ?? eap(779, 7146, 3);
		/// <summary>
		/// The seven SetToT entries each have count 12 and step their starts by 12: 7149, 7161,
		/// 7173, 7185, 7197, 7209, 7221. The last one ends at 7233, where Si1 begins.
		/// </summary>
		public static string SetToTCon() => eao[780] ?? eap(780, 7149, 12);
		public static string SetToTTem() => eao[781] ?? eap(781, 7161, 12);
		public static string SetToTApp() => eao[782] ?? eap(782, 7173, 12);
		public static string SetToTFr() => eao[783] ?? eap(783, 7185, 12);
		public static string SetToTVD() => eao[784] ?? eap(784, 7197, 12);
		public static string SetToTRe() => eao[785] ?? eap(785, 7209, 12);
		public static string SetToTDi() => eao[786] ?? eap(786, 7221, 12);
		/// <summary>
		/// Si1, Si1a, Si2, Si2a and Si3 each take 3 positions, from 7233 up to 7248, and Si3c then
		/// uses 6.
		/// </summary>
		public static string Si1() => eao[787] ?? eap(787, 7233, 3);
		public static string Si1a() => eao[788] ?? eap(788, 7236, 3);
		public static string Si2() => eao[789] ?? eap(789, 7239, 3);
		public static string Si2a() => eao[790] ?? eap(790, 7242, 3);
		public static string Si3() => eao[791] ?? eap(791, 7245, 3);
		public static string Si3c() => eao[792] ?? eap(792, 7248, 6);
		public static string SiTemp() => eao[793] ?? eap(793, 7254, 8);
		public static string SiMark() => eao[794] ?? eap(794, 7262, 7);
		public static string SiMa1() => eao[795] ?? eap(795, 7269, 4);
		public static string SiSyoki() => eao[796] ?? eap(796, 7273, 9);
		public static string SiAp1() => eao[797] ?? eap(797, 7282, 4);
		public static string SiBase() => eao[798] ?? eap(798, 7286, 7);
		/// <summary>
		/// SiOti has count 2, so its range is 7293 to 7295 and SiHaikei starts at 7295.
		/// </summary>
		public static string SiOti() => eao[799] ?? eap(799, 7293, 2);
		public static string SiHaikei() => eao[800] ?? eap(800, 7295, 7);
		public static string SiGazou() => eao[801] ?? eap(801, 7302, 5);
		public static string SiChke() => eao[802] ?? eap(802, 7307, 7);
		public static string SiCh1() => eao[803] ?? eap(803, 7314, 4);
		public static string SiCharat() => eao[804] ?? eap(804, 7318, 10);
		public static string SiCake() => eao[805] ?? eap(805, 7328, 6);
		public static string SiAke() => eao[806] ?? eap(806, 7334, 7);
		public static string SiBmp() => eao[807] ?? eap(807, 7341, 7);
		public static string SiBo1() => eao[808] ?? eap(808, 7348, 4);
		public static string SiBmp1() => eao[809] ?? eap(809, 7352, 7);
		public static string SiCmteat() => eao[810] ?? eap(810, 7359, 10);
		public static string SiCu1() => eao[811] ?? eap(811, 7369, 3);
		public static string SiCut() => eao[812] ?? eap(812, 7372, 6);
		public static string SiCchk() => eao[813] ?? eap(813, 7378, 7);
		public static string SiCch() => eao[814] ?? eap(814, 7385, 6);
		public static string SiClear() => eao[815] ?? eap(815, 7391, 7);
		public static string SiCipic() => eao[816] ?? eap(816, 7398, 8);
		public static string SiSteel() => eao[817] ?? eap(817, 7406, 6);
		public static string SiStelm() => eao[818] ?? eap(818, 7412, 7);
		public static string SiSt1() => eao[819] ?? eap(819, 7419, 4);
		public static string SiObja() => eao[820] ?? eap(820, 7423, 6);
		public static string SiObjc() => eao[821] ?? eap(821, 7429, 6);
		public static string SiAcpc() => eao[822] ?? eap(822, 7435, 6);
		public static string SiSa1() => eao[823] ?? eap(823, 7441, 5);
		/// <summary>
		/// SiBe (slot 824, 7446 to 7449) and SiBe1 (slot 828, 7464 to 7468) are unrelated ranges
		/// despite the similar names; three entries sit between them.
		/// </summary>
		public static string SiBe() => eao[824] ?? eap(824, 7446, 3);
		public static string SiPl() => eao[825] ?? eap(825, 7449, 3);
		public static string SiAcpe() => eao[826] ?? eap(826, 7452, 3);
		public static string SiBright() => eao[827] ?? eap(827, 7455, 9);
		public static string SiBe1() => eao[828] ?? eap(828, 7464, 4);
		public static string SiSc() => eao[829] ?? eap(829, 7468, 3);
		public static string SiVi() => eao[830] ?? eap(830, 7471, 3);
		public static string SiMu() => eao[831] ?? eap(831, 7474, 3);
		public static string SiBright1() => eao[832] ?? eap(832, 7477, 9);
		public static string SiKaso() => eao[833] ?? eap(833, 7486, 6);
		public static string SiNmake() => eao[834] ?? eap(834, 7492, 7);
		public static string SiComment() => eao[835] ?? eap(835, 7499, 7);
		public static string SiFA() => eao[836] ?? eap(836, 7506, 3);
		public static string SiAnimation() => eao[837] ?? eap(837, 7509, 12);
		/// <summary>
		/// A count of 25 makes this one of the longest ranges: 7521 to 7546, which is where
		/// SiAuthor begins.
		/// </summary>
		public static string SiAnimationCharacter() => eao[838] ?? eap(838, 7521, 25);
		public static string SiAuthor() => eao[839] ?? eap(839, 7546, 7);
		/// <summary>
		/// The count 57 is the largest in this list, so SiData spans 7553 to 7610 and SiError
		/// starts at 7610. The pattern does not cap the count; any count is chained the same way.
		/// </summary>
		public static string SiData() => eao[840] ?? eap(840, 7553, 57);
		public static string SiError() => eao[841] ?? eap(841, 7610, 8);
		public static string SiPlug() => eao[842] ?? eap(842, 7618, 7);
		public static string SiDefalt() => eao[843] ?? eap(843, 7625, 13);
		public static string SiChara() => eao[844] ?? eap(844, 7638, 11);
		public static string SiCharad() => eao[845] ?? eap(845, 7649, 11);
		/// <summary>
		/// SiSe, SiSw and SiSew run 7660 to 7663, 7663 to 7666 and 7666 to 7671.
		/// </summary>
		public static string SiSe() => eao[846] ?? eap(846, 7660, 3);
		public static string SiSw() => eao[847] ?? eap(847, 7663, 3);
		public static string SiSew() => eao[848] ?? eap(848, 7666, 5);
		public static string SiCoRe() => eao[849] ?? eap(849, 7671, 8);
		public static string SiVide() => eao[850] ?? eap(850, 7679, 6);
		public static string SiWall() => eao[851] ?? eap(851, 7685, 8);
		public static string SiHenSyou() => eao[852] ?? eap(852, 7693, 11);
		public static string SiSouVa() => eao[853] ?? eap(853, 7704, 7);
		public static string SiMovie() => eao[854] ?? eap(854, 7711, 7);
		public static string SiSound() => eao[855] ?? eap(855, 7718, 6);
		public static string SiAppear() => eao[856] ?? eap(856, 7724, 9);
		public static string SiPicCut() => eao[857] ?? eap(857, 7733, 10);
		public static string SiIcon() => eao[858] ?? eap(858, 7743, 8);
		public static string SiCharaEat() => eao[859] ?? eap(859, 7751, 11);
		/// <summary>
		/// The SiPIP group starts at 7762. SiPIPW begins at 7770 and SiPIPH at 7777, and each start
		/// is the previous start plus its count.
		/// </summary>
		public static string SiPIP() => eao[860] ?? eap(860, 7762, 8);
		public static string SiPIPW() => eao[861] ?? eap(861, 7770, 7);
		public static string SiPIPH() => eao[862] ?? eap(862, 7777, 9);
		public static string SiPx() => eao[863] ?? eap(863, 7786, 6);
		public static string SiPIPx() => eao[864] ?? eap(864, 7792, 9);
		public static string SiPil() => eao[865] ?? eap(865, 7801, 6);
		public static string SiPIPl() => eao[866] ?? eap(866, 7807, 9);
		public static string SiPir() => eao[867] ?? eap(867, 7816, 6);
		public static string SiPIPr() => eao[868] ?? eap(868, 7822, 9);
		public static string SiPIPat() => eao[869] ?? eap(869, 7831, 5);
		public static string SiPIPto() => eao[870] ?? eap(870, 7836, 9);
		public static string SiPIPBG() => eao[871] ?? eap(871, 7845, 9);
		public static string SiPIPBk() => eao[872] ?? eap(872, 7854, 8);
		public static string SiPIPBaFu() => eao[873] ?? eap(873, 7862, 11);
		public static string SiPIPBaBa() => eao[874] ?? eap(874, 7873, 13);
		public static string SiPIPy() => eao[875] ?? eap(875, 7886, 5);
		public static string SiPIPSous() => eao[876] ?? eap(876, 7891, 8);
		public static string SiPIPsa() => eao[877] ?? eap(877, 7899, 5);
		public static string SiPIPsaFu() => eao[878] ?? eap(878, 7904, 10);
		public static string SiPIPsaBa() => eao[879] ?? eap(879, 7914, 11);
		/// <summary>
		/// SiLoad covers 7925 to 7931 and SiSave covers 7931 to 7936. These are adjacent ranges,
		/// not one shared range.
		/// </summary>
		public static string SiLoad() => eao[880] ?? eap(880, 7925, 6);
		public static string SiSave() => eao[881] ?? eap(881, 7931, 5);
		public static string SeMa() => eao[882] ?? eap(882, 7936, 3);
		public static string SeMa1() => eao[883] ?? eap(883, 7939, 3);
		public static string SeApMarker() => eao[884] ?? eap(884, 7942, 12);
		public static string SeAppBase() => eao[885] ?? eap(885, 7954, 10);
		/// <summary>
		/// The count 49 gives the range 7964 to 8013, and SePonPri starts at 8013.
		/// </summary>
		public static string SeApPri() => eao[886] ?? eap(886, 7964, 49);
		public static string SePonPri() => eao[887] ?? eap(887, 8013, 8);
		public static string SeTyPri() => eao[888] ?? eap(888, 8021, 9);
		public static string SeTempC() => eao[889] ?? eap(889, 8030, 7);
		public static string SeTempAp() => eao[890] ?? eap(890, 8037, 9);
		public static string SeTempVD() => eao[891] ?? eap(891, 8046, 8);
		/// <summary>
		/// sedm and secm have count 1 each, at 8054 and 8055. The next entry still starts at the
		/// following position, 8056.
		/// </summary>
		public static string sedm() => eao[892] ?? eap(892, 8054, 1);
		public static string secm() => eao[893] ?? eap(893, 8055, 1);
		/// <summary>
		/// The count 33 takes this range from 8056 to 8089, the start of Co8.
		/// </summary>
		public static string SeNextPage() => eao[894] ?? eap(894, 8056, 33);
		/// <summary>
		/// Co8 sits at slot 895, not next to Co7 at slot 778, so the number in a name does not
		/// locate its slot. Co8 to Co16 have count 2 each, from 8089 up to 8107.
		/// </summary>
		public static string Co8() => eao[895] ?? eap(895, 8089, 2);
		public static string Co9() => eao[896] ?? eap(896, 8091, 2);
		public static string Co10() => eao[897] ?? eap(897, 8093, 2);
		public static string Co11() => eao[898] ?? eap(898, 8095, 2);
		public static string Co12() => eao[899] ?? eap(899, 8097, 2);
		public static string Co13() => eao[900] ?? eap(900, 8099, 2);
		public static string Co14() => eao[901] ?? eap(901, 8101, 2);
		public static string Co15() => eao[902] ?? eap(902, 8103, 2);
		public static string Co16() => eao[903] ?? eap(903, 8105, 2);
		/// <summary>
		/// SiMa2 to SiMa22 have slots 904 to 924 and count 3 each: 21 entries times 3 is 63, so
		/// 8107 + 63 = 8170, where SiChara1 starts. SiMa1 is a separate entry at slot 795 with
		/// count 4.
		/// </summary>
		public static string SiMa2() => eao[904] ?? eap(904, 8107, 3);
		public static string SiMa3() => eao[905] ?? eap(905, 8110, 3);
		public static string SiMa4() => eao[906] ?? eap(906, 8113, 3);
		public static string SiMa5() => eao[907] ?? eap(907, 8116, 3);
		public static string SiMa6() => eao[908] ?? eap(908, 8119, 3);
		public static string SiMa7() => eao[909] ?? eap(909, 8122, 3);
		public static string SiMa8() => eao[910] ?? eap(910, 8125, 3);
		public static string SiMa9() => eao[911] ?? eap(911, 8128, 3);
		public static string SiMa10() => eao[912] ?? eap(912, 8131, 3);
		public static string SiMa11() => eao[913] ?? eap(913, 8134, 3);
		public static string SiMa12() => eao[914] ?? eap(914, 8137, 3);
		public static string SiMa13() => eao[915] ?? eap(915, 8140, 3);
		public static string SiMa14() => eao[916] ?? eap(916, 8143, 3);
		public static string SiMa15() => eao[917] ?? eap(917, 8146, 3);
		public static string SiMa16() => eao[918] ?? eap(918, 8149, 3);
		public static string SiMa17() => eao[919] ?? eap(919, 8152, 3);
		public static string SiMa18() => eao[920] ?? eap(920, 8155, 3);
		public static string SiMa19() => eao[921] ?? eap(921, 8158, 3);
		public static string SiMa20() => eao[922] ?? eap(922, 8161, 3);
		public static string SiMa21() => eao[923] ?? eap(923, 8164, 3);
		public static string SiMa22() => eao[924] ?? eap(924, 8167, 3);
		public static string SiChara1() => eao[925] ?? eap(925, 8170, 7);
		public static string SiObj() => eao[926] ?? eap(926, 8177, 6);
		/// <summary>
		/// SiMo1 to SiMo9 each take 2 positions, from 8183 up to 8201.
		/// </summary>
		public static string SiMo1() => eao[927] ?? eap(927, 8183, 2);
		public static string SiMo2() => eao[928] ?? eap(928, 8185, 2);
		public static string SiMo3() => eao[929] ?? eap(929, 8187, 2);
		public static string SiMo4() => eao[930] ?? eap(930, 8189, 2);
		public static string SiMo5() => eao[931] ?? eap(931, 8191, 2);
		public static string SiMo6() => eao[932] ?? eap(932, 8193, 2);
		public static string SiMo7() => eao[933] ?? eap(933, 8195, 2);
		public static string SiMo8() => eao[934] ?? eap(934, 8197, 2);
		public static string SiMo9() => eao[935] ?? eap(935, 8199, 2);
		/// <summary>
		/// SiMo10X to SiMo10E each use count 3, from 8201 to 8228. SiMo10F then uses 6 and ends at
		/// 8234.
		/// </summary>
		public static string SiMo10X() => eao[936] ?? eap(936, 8201, 3);
		public static string SiMo10Y() => eao[937] ?? eap(937, 8204, 3);
		public static string SiMo10T() => eao[938] ?? eap(938, 8207, 3);
		public static string SiMo10L() => eao[939] ?? eap(939, 8210, 3);
		public static string SiMo10R() => eao[940] ?? eap(940, 8213, 3);
		public static string SiMo10A() => eao[941] ?? eap(941, 8216, 3);
		public static string SiMo10I() => eao[942] ?? eap(942, 8219, 3);
		public static string SiMo10O() => eao[943] ?? eap(943, 8222, 3);
		public static string SiMo10E() => eao[944] ?? eap(944, 8225, 3);
		public static string SiMo10F() => eao[945] ?? eap(945, 8228, 6);
		/// <summary>
		/// This range runs 8234 + 16 = 8250, where SiMo11X begins.
		/// </summary>
		public static string SiMo11STOP() => eao[946] ?? eap(946, 8234, 16);
		public static string SiMo11X() => eao[947] ?? eap(947, 8250, 7);
		public static string SiMo11Y() => eao[948] ?? eap(948, 8257, 6);
		public static string SiMo11Angle() => eao[949] ?? eap(949, 8263, 10);
		/// <summary>
		/// SiMo12 covers 8273 to 8275. SiSouA follows with the count 15 and reaches 8290.
		/// </summary>
		public static string SiMo12() => eao[950] ?? eap(950, 8273, 2);
		public static string SiSouA() => eao[951] ?? eap(951, 8275, 15);
		public static string SiSouB() => eao[952] ?? eap(952, 8290, 9);
		public static string SiSouC() => eao[953] ?? eap(953, 8299, 8);
		public static string SiSouAB() => eao[954] ?? eap(954, 8307, 6);
		public static string SiSouAA() => eao[955] ?? eap(955, 8313, 11);
		public static string SiSouBB() => eao[956] ?? eap(956, 8324, 8);
		public static string SiSouCharaD() => eao[957] ?? eap(957, 8332, 10);
		public static string SiSouSel() => eao[958] ?? eap(958, 8342, 7);
		public static string SiSound3D() => eao[959] ?? eap(959, 8349, 9);
		public static string SiMusicD() => eao[960] ?? eap(960, 8358, 6);
		public static string SiMusic3D() => eao[961] ?? eap(961, 8364, 8);
		public static string SiVi1() => eao[962] ?? eap(962, 8372, 3);
		public static string SiOther() => eao[963] ?? eap(963, 8375, 4);
		public static string SiSumahoA() => eao[964] ?? eap(964, 8379, 10);
		public static string SiCc() => eao[965] ?? eap(965, 8389, 5);
		public static string SiCcRun() => eao[966] ?? eap(966, 8394, 7);
		public static string SiStMe() => eao[967] ?? eap(967, 8401, 6);
		public static string SiToR() => eao[968] ?? eap(968, 8407, 3);
		public static string SiTolVa() => eao[969] ?? eap(969, 8410, 9);
		/// <summary>
		/// t0 and t1 have count 1 each, at 8419 and 8420; SiTo0 starts at 8421.
		/// </summary>
		public static string t0() => eao[970] ?? eap(970, 8419, 1);
		public static string t1() => eao[971] ?? eap(971, 8420, 1);
		/// <summary>
		/// SiTo0 to SiTo5 each take 5 positions (8421 to 8451). SiTo61 to SiTo63 each take 4 (8451
		/// to 8463), and SiTo64 takes 6 and ends at 8469.
		/// </summary>
		public static string SiTo0() => eao[972] ?? eap(972, 8421, 5);
		public static string SiTo1() => eao[973] ?? eap(973, 8426, 5);
		public static string SiTo2() => eao[974] ?? eap(974, 8431, 5);
		public static string SiTo3() => eao[975] ?? eap(975, 8436, 5);
		public static string SiTo4() => eao[976] ?? eap(976, 8441, 5);
		public static string SiTo5() => eao[977] ?? eap(977, 8446, 5);
		public static string SiTo61() => eao[978] ?? eap(978, 8451, 4);
		public static string SiTo62() => eao[979] ?? eap(979, 8455, 4);
		public static string SiTo63() => eao[980] ?? eap(980, 8459, 4);
		public static string SiTo64() => eao[981] ?? eap(981, 8463, 6);
		public static string SiCamera() => eao[982] ?? eap(982, 8469, 10);
		public static string SiLight() => eao[983] ?? eap(983, 8479, 9);
		public static string SiVideo() => eao[984] ?? eap(984, 8488, 9);
		public static string SiEffect() => eao[985] ?? eap(985, 8497, 9);
		public static string SiEatch() => eao[986] ?? eap(986, 8506, 8);
		public static string SiEatk() => eao[987] ?? eap(987, 8514, 8);
		/// <summary>
		/// si1 (slot 988, 8522 to 8524) and si2 (slot 990, 8529 to 8531) are separated by SiPmove's
		/// range of 5.
		/// </summary>
		public static string si1() => eao[988] ?? eap(988, 8522, 2);
		public static string SiPmove() => eao[989] ?? eap(989, 8524, 5);
		public static string si2() => eao[990] ?? eap(990, 8529, 2);
		public static string SiPCut() => eao[991] ?? eap(991, 8531, 7);
		public static string SiPFx() => eao[992] ?? eap(992, 8538, 5);
		public static string SiPChara() => eao[993] ?? eap(993, 8543, 7);
		public static string SiPBackGr() => eao[994] ?? eap(994, 8550, 10);
		public static string SiPBGT() => eao[995] ?? eap(995, 8560, 4);
		public static string SiSition() => eao[996] ?? eap(996, 8564, 7);
		public static string SiMode() => eao[997] ?? eap(997, 8571, 6);
		public static string SiCapFn() => eao[998] ?? eap(998, 8577, 7);
		/// <summary>
		/// The last entry uses slot 999 and the range 8584 to 8587. Across the 330 slots from 670
		/// to 999, the counts add up to 8587 − 6355 = 2232 positions.
		/// </summary>
		public static string SiTab() => eao[999] ?? eap(999, 8584, 3);
	}
}
