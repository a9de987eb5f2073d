/*
 * Serves a fixed set of text values, packed as UTF-8 bytes into one shared byte array, through one
 * static accessor per value. Each accessor checks its slot in a shared string cache and, only when
 * that slot is still null, calls Decode with its slot index, a byte offset and a byte count.
 * Decode converts that byte range into a string, stores it in the same slot and returns it, so
 * later calls skip decoding. Both static arrays must be assigned before the first accessor runs.
 * The byte ranges follow one another with no gaps or overlaps, from offset 0 up to 2663 for the
 * last accessor.
 */
namespace GameStrings
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
	internal partial class StringTable
	{
		/// <summary>
		/// Holds every value's UTF-8 bytes back to back; it is read by Decode and never written
		/// here. The accessors address it by offset and length, so reordering, inserting or
		/// resizing any value's bytes means changing the offsets of that value and of every
		/// accessor after it. String339 reads up to byte 2662, so the array needs at least 2663
		/// bytes.
		/// </summary>
		internal static byte[] data;

		/// <summary>
		/// Holds one lazily filled slot per accessor, indexed by the accessor's number; null means
		/// not decoded yet. String339 writes slot 339, so the array needs at least 340 entries, or
		/// the first read of a missing slot throws IndexOutOfRangeException. A slot is filled once
		/// and never cleared here, so each decoded string lives as long as the array does.
		/// </summary>
		internal static string[] cache;
		/// <summary>
		/// Turns one byte range of data into a string and stores it in cache at index before
		/// returning it. The accessors are the only callers and always pass their own number as
		/// index, so the slot they check and the slot filled here are the same. Nothing is locked:
		/// two threads that miss the same slot both decode, both store an equal string, and
		/// whichever store lands last stays.
		/// </summary>
		private static string Decode(int index, int offset, int length)
		{
			// The length is a count of bytes, not characters, so a multi-byte UTF-8 sequence makes
			// the string shorter than length. Invalid byte sequences become replacement characters
			// instead of throwing. A null data array, or an offset plus length past its end, makes
			// GetString throw and leaves the slot null, so the next call tries again.
			string text = System.Text.Encoding.UTF8.GetString(StringTable.data, offset, length);
			// Storing the result before returning is what makes later calls hit the cache; without
			// it every call would decode the bytes again.
			StringTable.cache[index] = text;

			// The caller gets the same instance that now sits in the slot, so repeated calls
			// return one shared string object.
			return text;
		}


		/// <summary>
		/// Cache miss on slot 0 decodes the 10 bytes at offsets 0 to 9; later calls return the
		/// stored string through the null-coalescing check.
		/// </summary>
		public static string String0()
		{
			return StringTable.cache[0] ?? Decode(0, 0, 10);
		}

		/// <summary>
		/// Reads 7 bytes from offset 10, which is exactly where String0's range of 0 plus 10 ends.
		/// </summary>
		public static string String1()
		{
			return StringTable.cache[1] ?? Decode(1, 10, 7);
		}

		/// <summary>
		/// Reads 15 bytes from 17 (10 plus 7); the next range starts at 17 plus 15, which is 32.
		/// </summary>
		public static string String2()
		{
			return StringTable.cache[2] ?? Decode(2, 17, 15);
		}

		public static string String3()
		{
			return StringTable.cache[3] ?? Decode(3, 32, 11);
		}

		public static string String4()
		{
			return StringTable.cache[4] ?? Decode(4, 43, 11);
		}

		/// <summary>
		/// Covers bytes 54 to 64; String3, String4 and String5 each take 11 bytes, so their offsets
		/// step by 11: 32, 43, 54.
		/// </summary>
		public static string String5()
		{
			return StringTable.cache[5] ?? Decode(5, 54, 11);
		}

		public static string String6()
		{
			return StringTable.cache[6] ?? Decode(6, 65, 6);
		}

		/// <summary>
		/// Four bytes from 71, the shortest range so far; it ends at 75, where String8 starts.
		/// </summary>
		public static string String7()
		{
			return StringTable.cache[7] ?? Decode(7, 71, 4);
		}

		public static string String8()
		{
			return StringTable.cache[8] ?? Decode(8, 75, 5);
		}

		public static string String9()
		{
			return StringTable.cache[9] ?? Decode(9, 80, 5);
		}

		public static string String10()
		{
			return StringTable.cache[10] ?? Decode(10, 85, 3);
		}

		public static string String11()
		{
			return StringTable.cache[11] ?? Decode(11, 88, 7);
		}

		/// <summary>
		/// A one-byte range at 95 can hold only a single-byte character, so this decodes to a
		/// string of exactly one char.
		/// </summary>
		public static string String12()
		{
			return StringTable.cache[12] ?? Decode(12, 95, 1);
		}

		public static string String13()
		{
			return StringTable.cache[13] ?? Decode(13, 96, 11);
		}

		public static string String14()
		{
			return StringTable.cache[14] ?? Decode(14, 107, 7);
		}

		public static string String15()
		{
			return StringTable.cache[15] ?? Decode(15, 114, 8);
		}

		/// <summary>
		/// Reads bytes 122 to 126; String15 ended at 114 plus 8, which is 122.
		/// </summary>
		public static string String16()
		{
			return StringTable.cache[16] ?? Decode(16, 122, 5);
		}

		public static string String17()
		{
			return StringTable.cache[17] ?? Decode(17, 127, 7);
		}

		/// <summary>
		/// Slots 18 to 21 each take 7 bytes, so their offsets run 134, 141, 148, 155 and the run
		/// ends at 162.
		/// </summary>
		public static string String18()
		{
			return StringTable.cache[18] ?? Decode(18, 134, 7);
		}

		public static string String19()
		{
			return StringTable.cache[19] ?? Decode(19, 141, 7);
		}

		public static string String20()
		{
			return StringTable.cache[20] ?? Decode(20, 148, 7);
		}

		public static string String21()
		{
			return StringTable.cache[21] ?? Decode(21, 155, 7);
		}

		/// <summary>
		/// Thirteen bytes from 162; the next range starts at 175.
		/// </summary>
		public static string String22()
		{
			return StringTable.cache[22] ?? Decode(22, 162, 13);
		}

		public static string String23()
		{
			return StringTable.cache[23] ?? Decode(23, 175, 1);
		}

		public static string String24()
		{
			return StringTable.cache[24] ?? Decode(24, 176, 8);
		}

		public static string String25()
		{
			return StringTable.cache[25] ?? Decode(25, 184, 6);
		}

		/// <summary>
		/// Seventeen bytes from 190; the range ends at 207, where the 3-byte String27 begins.
		/// </summary>
		public static string String26()
		{
			return StringTable.cache[26] ?? Decode(26, 190, 17);
		}

		public static string String27()
		{
			return StringTable.cache[27] ?? Decode(27, 207, 3);
		}

		/// <summary>
		/// Slots 28 and 29 are single bytes at 210 and 211; the 5-byte String30 follows at 212.
		/// </summary>
		public static string String28()
		{
			return StringTable.cache[28] ?? Decode(28, 210, 1);
		}

		public static string String29()
		{
			return StringTable.cache[29] ?? Decode(29, 211, 1);
		}

		public static string String30()
		{
			return StringTable.cache[30] ?? Decode(30, 212, 5);
		}

		public static string String31()
		{
			return StringTable.cache[31] ?? Decode(31, 217, 8);
		}

		public static string String32()
		{
			return StringTable.cache[32] ?? Decode(32, 225, 1);
		}

		public static string String33()
		{
			return StringTable.cache[33] ?? Decode(33, 226, 1);
		}

		public static string String34()
		{
			return StringTable.cache[34] ?? Decode(34, 227, 6);
		}

		public static string String35()
		{
			return StringTable.cache[35] ?? Decode(35, 233, 7);
		}

		/// <summary>
		/// Slots 36 and 38 to 45 are single bytes; slots 38 to 45 sit at offsets 246 through 253,
		/// one byte apart.
		/// </summary>
		public static string String36()
		{
			return StringTable.cache[36] ?? Decode(36, 240, 1);
		}

		public static string String37()
		{
			return StringTable.cache[37] ?? Decode(37, 241, 5);
		}

		public static string String38()
		{
			return StringTable.cache[38] ?? Decode(38, 246, 1);
		}

		public static string String39()
		{
			return StringTable.cache[39] ?? Decode(39, 247, 1);
		}

		public static string String40()
		{
			return StringTable.cache[40] ?? Decode(40, 248, 1);
		}

		public static string String41()
		{
			return StringTable.cache[41] ?? Decode(41, 249, 1);
		}

		public static string String42()
		{
			return StringTable.cache[42] ?? Decode(42, 250, 1);
		}

		public static string String43()
		{
			return StringTable.cache[43] ?? Decode(43, 251, 1);
		}

		public static string String44()
		{
			return StringTable.cache[44] ?? Decode(44, 252, 1);
		}

		public static string String45()
		{
			return StringTable.cache[45] ?? Decode(45, 253, 1);
		}

		/// <summary>
		/// Seven bytes from 254, right after the last single-byte slot at 253.
		/// </summary>
		public static string String46()
		{
			return StringTable.cache[46] ?? Decode(46, 254, 7);
		}

		public static string String47()
		{
			return StringTable.cache[47] ?? Decode(47, 261, 1);
		}

		/// <summary>
		/// Seventeen bytes from 262; with String49 at 279 for 9 bytes, the run reaches 288.
		/// </summary>
		public static string String48()
		{
			return StringTable.cache[48] ?? Decode(48, 262, 17);
		}

		public static string String49()
		{
			return StringTable.cache[49] ?? Decode(49, 279, 9);
		}

		public static string String50()
		{
			return StringTable.cache[50] ?? Decode(50, 288, 1);
		}

		/// <summary>
		/// Another 17-byte range, from 289 to 305; four single-byte slots at 306 to 309 follow.
		/// </summary>
		public static string String51()
		{
			return StringTable.cache[51] ?? Decode(51, 289, 17);
		}

		public static string String52()
		{
			return StringTable.cache[52] ?? Decode(52, 306, 1);
		}

		public static string String53()
		{
			return StringTable.cache[53] ?? Decode(53, 307, 1);
		}

		public static string String54()
		{
			return StringTable.cache[54] ?? Decode(54, 308, 1);
		}

		public static string String55()
		{
			return StringTable.cache[55] ?? Decode(55, 309, 1);
		}

		/// <summary>
		/// Slots 56 to 58 each take 9 bytes: offsets 310, 319, 328; then String59 starts at 337.
		/// </summary>
		public static string String56()
		{
			return StringTable.cache[56] ?? Decode(56, 310, 9);
		}

		public static string String57()
		{
			return StringTable.cache[57] ?? Decode(57, 319, 9);
		}

		public static string String58()
		{
			return StringTable.cache[58] ?? Decode(58, 328, 9);
		}

		public static string String59()
		{
			return StringTable.cache[59] ?? Decode(59, 337, 11);
		}

		public static string String60()
		{
			return StringTable.cache[60] ?? Decode(60, 348, 11);
		}

		/// <summary>
		/// Two bytes from 359; if both bytes form one two-byte UTF-8 character, the result has one
		/// char rather than two.
		/// </summary>
		public static string String61()
		{
			return StringTable.cache[61] ?? Decode(61, 359, 2);
		}

		public static string String62()
		{
			return StringTable.cache[62] ?? Decode(62, 361, 1);
		}

		public static string String63()
		{
			return StringTable.cache[63] ?? Decode(63, 362, 8);
		}

		public static string String64()
		{
			return StringTable.cache[64] ?? Decode(64, 370, 5);
		}

		public static string String65()
		{
			return StringTable.cache[65] ?? Decode(65, 375, 2);
		}

		public static string String66()
		{
			return StringTable.cache[66] ?? Decode(66, 377, 6);
		}

		public static string String67()
		{
			return StringTable.cache[67] ?? Decode(67, 383, 7);
		}

		public static string String68()
		{
			return StringTable.cache[68] ?? Decode(68, 390, 5);
		}

		/// <summary>
		/// Eighteen bytes from 395; ranges of this size recur many times below, interleaved with
		/// shorter ones.
		/// </summary>
		public static string String69()
		{
			return StringTable.cache[69] ?? Decode(69, 395, 18);
		}

		public static string String70()
		{
			return StringTable.cache[70] ?? Decode(70, 413, 8);
		}

		public static string String71()
		{
			return StringTable.cache[71] ?? Decode(71, 421, 5);
		}

		public static string String72()
		{
			return StringTable.cache[72] ?? Decode(72, 426, 8);
		}

		/// <summary>
		/// Sixteen bytes from 434, ending at 450, where the 18-byte String74 starts.
		/// </summary>
		public static string String73()
		{
			return StringTable.cache[73] ?? Decode(73, 434, 16);
		}

		public static string String74()
		{
			return StringTable.cache[74] ?? Decode(74, 450, 18);
		}

		public static string String75()
		{
			return StringTable.cache[75] ?? Decode(75, 468, 6);
		}

		public static string String76()
		{
			return StringTable.cache[76] ?? Decode(76, 474, 7);
		}

		public static string String77()
		{
			return StringTable.cache[77] ?? Decode(77, 481, 6);
		}

		public static string String78()
		{
			return StringTable.cache[78] ?? Decode(78, 487, 18);
		}

		public static string String79()
		{
			return StringTable.cache[79] ?? Decode(79, 505, 6);
		}

		/// <summary>
		/// Slots 80, 81 and 82 are consecutive 18-byte ranges at 511, 529 and 547; String83 starts
		/// at 565.
		/// </summary>
		public static string String80()
		{
			return StringTable.cache[80] ?? Decode(80, 511, 18);
		}

		public static string String81()
		{
			return StringTable.cache[81] ?? Decode(81, 529, 18);
		}

		public static string String82()
		{
			return StringTable.cache[82] ?? Decode(82, 547, 18);
		}

		public static string String83()
		{
			return StringTable.cache[83] ?? Decode(83, 565, 6);
		}

		public static string String84()
		{
			return StringTable.cache[84] ?? Decode(84, 571, 18);
		}

		public static string String85()
		{
			return StringTable.cache[85] ?? Decode(85, 589, 9);
		}

		public static string String86()
		{
			return StringTable.cache[86] ?? Decode(86, 598, 18);
		}

		public static string String87()
		{
			return StringTable.cache[87] ?? Decode(87, 616, 9);
		}

		/// <summary>
		/// Eighteen bytes from 625; String89 then takes 13 bytes from 643, reaching 656.
		/// </summary>
		public static string String88()
		{
			return StringTable.cache[88] ?? Decode(88, 625, 18);
		}

		public static string String89()
		{
			return StringTable.cache[89] ?? Decode(89, 643, 13);
		}

		public static string String90()
		{
			return StringTable.cache[90] ?? Decode(90, 656, 18);
		}

		public static string String91()
		{
			return StringTable.cache[91] ?? Decode(91, 674, 11);
		}

		public static string String92()
		{
			return StringTable.cache[92] ?? Decode(92, 685, 6);
		}

		public static string String93()
		{
			return StringTable.cache[93] ?? Decode(93, 691, 6);
		}

		public static string String94()
		{
			return StringTable.cache[94] ?? Decode(94, 697, 7);
		}

		/// <summary>
		/// Eighteen bytes from 704; from slot 95 to slot 106 the 18-byte ranges alternate with
		/// shorter ones.
		/// </summary>
		public static string String95()
		{
			return StringTable.cache[95] ?? Decode(95, 704, 18);
		}

		public static string String96()
		{
			return StringTable.cache[96] ?? Decode(96, 722, 5);
		}

		public static string String97()
		{
			return StringTable.cache[97] ?? Decode(97, 727, 18);
		}

		public static string String98()
		{
			return StringTable.cache[98] ?? Decode(98, 745, 6);
		}

		public static string String99()
		{
			return StringTable.cache[99] ?? Decode(99, 751, 18);
		}

		public static string String100()
		{
			return StringTable.cache[100] ?? Decode(100, 769, 6);
		}

		public static string String101()
		{
			return StringTable.cache[101] ?? Decode(101, 775, 18);
		}

		public static string String102()
		{
			return StringTable.cache[102] ?? Decode(102, 793, 6);
		}

		public static string String103()
		{
			return StringTable.cache[103] ?? Decode(103, 799, 18);
		}

		public static string String104()
		{
			return StringTable.cache[104] ?? Decode(104, 817, 6);
		}

		public static string String105()
		{
			return StringTable.cache[105] ?? Decode(105, 823, 18);
		}

		/// <summary>
		/// Two 18-byte ranges back to back, 823 and 841, end at 859.
		/// </summary>
		public static string String106()
		{
			return StringTable.cache[106] ?? Decode(106, 841, 18);
		}

		public static string String107()
		{
			return StringTable.cache[107] ?? Decode(107, 859, 7);
		}

		public static string String108()
		{
			return StringTable.cache[108] ?? Decode(108, 866, 6);
		}

		public static string String109()
		{
			return StringTable.cache[109] ?? Decode(109, 872, 9);
		}

		/// <summary>
		/// Twenty-eight bytes from 881, the longest range up to this point; it ends at 909, where a
		/// 2-byte range begins.
		/// </summary>
		public static string String110()
		{
			return StringTable.cache[110] ?? Decode(110, 881, 28);
		}

		public static string String111()
		{
			return StringTable.cache[111] ?? Decode(111, 909, 2);
		}

		public static string String112()
		{
			return StringTable.cache[112] ?? Decode(112, 911, 5);
		}

		public static string String113()
		{
			return StringTable.cache[113] ?? Decode(113, 916, 5);
		}

		public static string String114()
		{
			return StringTable.cache[114] ?? Decode(114, 921, 6);
		}

		public static string String115()
		{
			return StringTable.cache[115] ?? Decode(115, 927, 5);
		}

		public static string String116()
		{
			return StringTable.cache[116] ?? Decode(116, 932, 2);
		}

		public static string String117()
		{
			return StringTable.cache[117] ?? Decode(117, 934, 3);
		}

		/// <summary>
		/// Eight bytes from 937; the next range, 2 bytes at 945, starts at 937 plus 8.
		/// </summary>
		public static string String118()
		{
			return StringTable.cache[118] ?? Decode(118, 937, 8);
		}

		public static string String119()
		{
			return StringTable.cache[119] ?? Decode(119, 945, 2);
		}

		public static string String120()
		{
			return StringTable.cache[120] ?? Decode(120, 947, 8);
		}

		public static string String121()
		{
			return StringTable.cache[121] ?? Decode(121, 955, 7);
		}

		public static string String122()
		{
			return StringTable.cache[122] ?? Decode(122, 962, 6);
		}

		public static string String123()
		{
			return StringTable.cache[123] ?? Decode(123, 968, 11);
		}

		public static string String124()
		{
			return StringTable.cache[124] ?? Decode(124, 979, 3);
		}

		public static string String125()
		{
			return StringTable.cache[125] ?? Decode(125, 982, 6);
		}

		public static string String126()
		{
			return StringTable.cache[126] ?? Decode(126, 988, 7);
		}

		public static string String127()
		{
			return StringTable.cache[127] ?? Decode(127, 995, 5);
		}

		/// <summary>
		/// Offset 1000 is reached by String127's 5 bytes from 995.
		/// </summary>
		public static string String128()
		{
			return StringTable.cache[128] ?? Decode(128, 1000, 3);
		}

		public static string String129()
		{
			return StringTable.cache[129] ?? Decode(129, 1003, 5);
		}

		public static string String130()
		{
			return StringTable.cache[130] ?? Decode(130, 1008, 6);
		}

		public static string String131()
		{
			return StringTable.cache[131] ?? Decode(131, 1014, 7);
		}

		public static string String132()
		{
			return StringTable.cache[132] ?? Decode(132, 1021, 5);
		}

		public static string String133()
		{
			return StringTable.cache[133] ?? Decode(133, 1026, 4);
		}

		public static string String134()
		{
			return StringTable.cache[134] ?? Decode(134, 1030, 6);
		}

		public static string String135()
		{
			return StringTable.cache[135] ?? Decode(135, 1036, 5);
		}

		/// <summary>
		/// Reads bytes 1041 to 1045; the shared 5-byte length with String135 makes its offset 1036
		/// plus 5.
		/// </summary>
		public static string String136()
		{
			return StringTable.cache[136] ?? Decode(136, 1041, 5);
		}

		public static string String137()
		{
			return StringTable.cache[137] ?? Decode(137, 1046, 4);
		}

		public static string String138()
		{
			return StringTable.cache[138] ?? Decode(138, 1050, 3);
		}

		public static string String139()
		{
			return StringTable.cache[139] ?? Decode(139, 1053, 5);
		}

		public static string String140()
		{
			return StringTable.cache[140] ?? Decode(140, 1058, 5);
		}

		public static string String141()
		{
			return StringTable.cache[141] ?? Decode(141, 1063, 4);
		}

		public static string String142()
		{
			return StringTable.cache[142] ?? Decode(142, 1067, 3);
		}

		public static string String143()
		{
			return StringTable.cache[143] ?? Decode(143, 1070, 5);
		}

		public static string String144()
		{
			return StringTable.cache[144] ?? Decode(144, 1075, 5);
		}

		/// <summary>
		/// Slots 145 and 146 take 11 bytes each, at 1080 and 1091, so String147 starts at 1102.
		/// </summary>
		public static string String145()
		{
			return StringTable.cache[145] ?? Decode(145, 1080, 11);
		}

		public static string String146()
		{
			return StringTable.cache[146] ?? Decode(146, 1091, 11);
		}

		public static string String147()
		{
			return StringTable.cache[147] ?? Decode(147, 1102, 2);
		}

		public static string String148()
		{
			return StringTable.cache[148] ?? Decode(148, 1104, 5);
		}

		public static string String149()
		{
			return StringTable.cache[149] ?? Decode(149, 1109, 7);
		}

		/// <summary>
		/// Single byte at 1116; the 4-byte String151 follows at 1117.
		/// </summary>
		public static string String150()
		{
			return StringTable.cache[150] ?? Decode(150, 1116, 1);
		}

		public static string String151()
		{
			return StringTable.cache[151] ?? Decode(151, 1117, 4);
		}

		public static string String152()
		{
			return StringTable.cache[152] ?? Decode(152, 1121, 3);
		}

		public static string String153()
		{
			return StringTable.cache[153] ?? Decode(153, 1124, 7);
		}

		public static string String154()
		{
			return StringTable.cache[154] ?? Decode(154, 1131, 4);
		}

		public static string String155()
		{
			return StringTable.cache[155] ?? Decode(155, 1135, 2);
		}

		public static string String156()
		{
			return StringTable.cache[156] ?? Decode(156, 1137, 3);
		}

		public static string String157()
		{
			return StringTable.cache[157] ?? Decode(157, 1140, 2);
		}

		/// <summary>
		/// One byte at 1142; slots 159 to 162 then take 2 bytes each at 1143, 1145, 1147 and 1149.
		/// </summary>
		public static string String158()
		{
			return StringTable.cache[158] ?? Decode(158, 1142, 1);
		}

		public static string String159()
		{
			return StringTable.cache[159] ?? Decode(159, 1143, 2);
		}

		public static string String160()
		{
			return StringTable.cache[160] ?? Decode(160, 1145, 2);
		}

		public static string String161()
		{
			return StringTable.cache[161] ?? Decode(161, 1147, 2);
		}

		public static string String162()
		{
			return StringTable.cache[162] ?? Decode(162, 1149, 2);
		}

		/// <summary>
		/// Three bytes from 1151; the 2-byte slots resume at 1154.
		/// </summary>
		public static string String163()
		{
			return StringTable.cache[163] ?? Decode(163, 1151, 3);
		}

		public static string String164()
		{
			return StringTable.cache[164] ?? Decode(164, 1154, 2);
		}

		public static string String165()
		{
			return StringTable.cache[165] ?? Decode(165, 1156, 2);
		}

		public static string String166()
		{
			return StringTable.cache[166] ?? Decode(166, 1158, 2);
		}

		public static string String167()
		{
			return StringTable.cache[167] ?? Decode(167, 1160, 3);
		}

		public static string String168()
		{
			return StringTable.cache[168] ?? Decode(168, 1163, 2);
		}

		/// <summary>
		/// Eleven bytes from 1165, ending at 1176.
		/// </summary>
		public static string String169()
		{
			return StringTable.cache[169] ?? Decode(169, 1165, 11);
		}

		public static string String170()
		{
			return StringTable.cache[170] ?? Decode(170, 1176, 6);
		}

		public static string String171()
		{
			return StringTable.cache[171] ?? Decode(171, 1182, 4);
		}

		public static string String172()
		{
			return StringTable.cache[172] ?? Decode(172, 1186, 3);
		}

		public static string String173()
		{
			return StringTable.cache[173] ?? Decode(173, 1189, 9);
		}

		/// <summary>
		/// Thirteen bytes from 1198; String175 starts at 1211.
		/// </summary>
		public static string String174()
		{
			return StringTable.cache[174] ?? Decode(174, 1198, 13);
		}

		public static string String175()
		{
			return StringTable.cache[175] ?? Decode(175, 1211, 3);
		}

		public static string String176()
		{
			return StringTable.cache[176] ?? Decode(176, 1214, 11);
		}

		public static string String177()
		{
			return StringTable.cache[177] ?? Decode(177, 1225, 6);
		}

		public static string String178()
		{
			return StringTable.cache[178] ?? Decode(178, 1231, 2);
		}

		public static string String179()
		{
			return StringTable.cache[179] ?? Decode(179, 1233, 4);
		}

		public static string String180()
		{
			return StringTable.cache[180] ?? Decode(180, 1237, 2);
		}

		public static string String181()
		{
			return StringTable.cache[181] ?? Decode(181, 1239, 8);
		}

		public static string String182()
		{
			return StringTable.cache[182] ?? Decode(182, 1247, 8);
		}

		public static string String183()
		{
			return StringTable.cache[183] ?? Decode(183, 1255, 4);
		}

		public static string String184()
		{
			return StringTable.cache[184] ?? Decode(184, 1259, 5);
		}

		/// <summary>
		/// One byte at 1264, between String184's range ending there and String186 at 1265.
		/// </summary>
		public static string String185()
		{
			return StringTable.cache[185] ?? Decode(185, 1264, 1);
		}

		public static string String186()
		{
			return StringTable.cache[186] ?? Decode(186, 1265, 4);
		}

		public static string String187()
		{
			return StringTable.cache[187] ?? Decode(187, 1269, 13);
		}

		public static string String188()
		{
			return StringTable.cache[188] ?? Decode(188, 1282, 7);
		}

		public static string String189()
		{
			return StringTable.cache[189] ?? Decode(189, 1289, 11);
		}

		public static string String190()
		{
			return StringTable.cache[190] ?? Decode(190, 1300, 12);
		}

		/// <summary>
		/// Nineteen bytes from 1312, ending at 1331, where String192's 23 bytes begin.
		/// </summary>
		public static string String191()
		{
			return StringTable.cache[191] ?? Decode(191, 1312, 19);
		}

		/// <summary>
		/// Twenty-three bytes from 1331 to 1353; String193 starts at 1354.
		/// </summary>
		public static string String192()
		{
			return StringTable.cache[192] ?? Decode(192, 1331, 23);
		}

		public static string String193()
		{
			return StringTable.cache[193] ?? Decode(193, 1354, 9);
		}

		public static string String194()
		{
			return StringTable.cache[194] ?? Decode(194, 1363, 7);
		}

		public static string String195()
		{
			return StringTable.cache[195] ?? Decode(195, 1370, 7);
		}

		public static string String196()
		{
			return StringTable.cache[196] ?? Decode(196, 1377, 6);
		}

		public static string String197()
		{
			return StringTable.cache[197] ?? Decode(197, 1383, 4);
		}

		public static string String198()
		{
			return StringTable.cache[198] ?? Decode(198, 1387, 2);
		}

		/// <summary>
		/// From slot 198 to slot 205 the lengths alternate between 2 and 4 bytes, so offsets rise
		/// by 2, then 4: 1387, 1389, 1391, 1395.
		/// </summary>
		public static string String199()
		{
			return StringTable.cache[199] ?? Decode(199, 1389, 2);
		}

		public static string String200()
		{
			return StringTable.cache[200] ?? Decode(200, 1391, 4);
		}

		public static string String201()
		{
			return StringTable.cache[201] ?? Decode(201, 1395, 2);
		}

		public static string String202()
		{
			return StringTable.cache[202] ?? Decode(202, 1397, 4);
		}

		public static string String203()
		{
			return StringTable.cache[203] ?? Decode(203, 1401, 2);
		}

		public static string String204()
		{
			return StringTable.cache[204] ?? Decode(204, 1403, 4);
		}

		public static string String205()
		{
			return StringTable.cache[205] ?? Decode(205, 1407, 2);
		}

		public static string String206()
		{
			return StringTable.cache[206] ?? Decode(206, 1409, 9);
		}

		public static string String207()
		{
			return StringTable.cache[207] ?? Decode(207, 1418, 9);
		}

		public static string String208()
		{
			return StringTable.cache[208] ?? Decode(208, 1427, 7);
		}

		public static string String209()
		{
			return StringTable.cache[209] ?? Decode(209, 1434, 5);
		}

		public static string String210()
		{
			return StringTable.cache[210] ?? Decode(210, 1439, 1);
		}

		public static string String211()
		{
			return StringTable.cache[211] ?? Decode(211, 1440, 2);
		}

		public static string String212()
		{
			return StringTable.cache[212] ?? Decode(212, 1442, 4);
		}

		public static string String213()
		{
			return StringTable.cache[213] ?? Decode(213, 1446, 6);
		}

		/// <summary>
		/// Thirty-one bytes from 1452, ending at 1483; a string this long is still decoded only
		/// once per slot.
		/// </summary>
		public static string String214()
		{
			return StringTable.cache[214] ?? Decode(214, 1452, 31);
		}

		public static string String215()
		{
			return StringTable.cache[215] ?? Decode(215, 1483, 13);
		}

		public static string String216()
		{
			return StringTable.cache[216] ?? Decode(216, 1496, 10);
		}

		public static string String217()
		{
			return StringTable.cache[217] ?? Decode(217, 1506, 16);
		}

		public static string String218()
		{
			return StringTable.cache[218] ?? Decode(218, 1522, 14);
		}

		/// <summary>
		/// Slots 219 to 224 each take 11 bytes: 1536, 1547, 1558, 1569, 1580, 1591, ending at 1602.
		/// </summary>
		public static string String219()
		{
			return StringTable.cache[219] ?? Decode(219, 1536, 11);
		}

		public static string String220()
		{
			return StringTable.cache[220] ?? Decode(220, 1547, 11);
		}

		public static string String221()
		{
			return StringTable.cache[221] ?? Decode(221, 1558, 11);
		}

		public static string String222()
		{
			return StringTable.cache[222] ?? Decode(222, 1569, 11);
		}

		public static string String223()
		{
			return StringTable.cache[223] ?? Decode(223, 1580, 11);
		}

		public static string String224()
		{
			return StringTable.cache[224] ?? Decode(224, 1591, 11);
		}

		public static string String225()
		{
			return StringTable.cache[225] ?? Decode(225, 1602, 1);
		}

		public static string String226()
		{
			return StringTable.cache[226] ?? Decode(226, 1603, 10);
		}

		public static string String227()
		{
			return StringTable.cache[227] ?? Decode(227, 1613, 17);
		}

		/// <summary>
		/// Slots 228 to 230 are 3 bytes each at 1630, 1633 and 1636; the 24-byte String231 starts
		/// at 1639.
		/// </summary>
		public static string String228()
		{
			return StringTable.cache[228] ?? Decode(228, 1630, 3);
		}

		public static string String229()
		{
			return StringTable.cache[229] ?? Decode(229, 1633, 3);
		}

		public static string String230()
		{
			return StringTable.cache[230] ?? Decode(230, 1636, 3);
		}

		public static string String231()
		{
			return StringTable.cache[231] ?? Decode(231, 1639, 24);
		}

		public static string String232()
		{
			return StringTable.cache[232] ?? Decode(232, 1663, 12);
		}

		public static string String233()
		{
			return StringTable.cache[233] ?? Decode(233, 1675, 13);
		}

		/// <summary>
		/// Thirty bytes from 1688, ending at 1718.
		/// </summary>
		public static string String234()
		{
			return StringTable.cache[234] ?? Decode(234, 1688, 30);
		}

		public static string String235()
		{
			return StringTable.cache[235] ?? Decode(235, 1718, 13);
		}

		public static string String236()
		{
			return StringTable.cache[236] ?? Decode(236, 1731, 3);
		}

		public static string String237()
		{
			return StringTable.cache[237] ?? Decode(237, 1734, 7);
		}

		/// <summary>
		/// Slots 237 to 241 take 7 bytes each, from 1734 up to 1769.
		/// </summary>
		public static string String238()
		{
			return StringTable.cache[238] ?? Decode(238, 1741, 7);
		}

		public static string String239()
		{
			return StringTable.cache[239] ?? Decode(239, 1748, 7);
		}

		public static string String240()
		{
			return StringTable.cache[240] ?? Decode(240, 1755, 7);
		}

		public static string String241()
		{
			return StringTable.cache[241] ?? Decode(241, 1762, 7);
		}

		public static string String242()
		{
			return StringTable.cache[242] ?? Decode(242, 1769, 11);
		}

		public static string String243()
		{
			return StringTable.cache[243] ?? Decode(243, 1780, 9);
		}

		public static string String244()
		{
			return StringTable.cache[244] ?? Decode(244, 1789, 7);
		}

		public static string String245()
		{
			return StringTable.cache[245] ?? Decode(245, 1796, 2);
		}

		public static string String246()
		{
			return StringTable.cache[246] ?? Decode(246, 1798, 2);
		}

		public static string String247()
		{
			return StringTable.cache[247] ?? Decode(247, 1800, 11);
		}

		public static string String248()
		{
			return StringTable.cache[248] ?? Decode(248, 1811, 9);
		}

		public static string String249()
		{
			return StringTable.cache[249] ?? Decode(249, 1820, 9);
		}

		/// <summary>
		/// Twelve bytes from 1829; the next range starts at 1841.
		/// </summary>
		public static string String250()
		{
			return StringTable.cache[250] ?? Decode(250, 1829, 12);
		}

		public static string String251()
		{
			return StringTable.cache[251] ?? Decode(251, 1841, 11);
		}

		public static string String252()
		{
			return StringTable.cache[252] ?? Decode(252, 1852, 10);
		}

		public static string String253()
		{
			return StringTable.cache[253] ?? Decode(253, 1862, 11);
		}

		public static string String254()
		{
			return StringTable.cache[254] ?? Decode(254, 1873, 10);
		}

		public static string String255()
		{
			return StringTable.cache[255] ?? Decode(255, 1883, 6);
		}

		/// <summary>
		/// Fifteen bytes from 1889, ending at 1904, where three 5-byte ranges begin.
		/// </summary>
		public static string String256()
		{
			return StringTable.cache[256] ?? Decode(256, 1889, 15);
		}

		public static string String257()
		{
			return StringTable.cache[257] ?? Decode(257, 1904, 5);
		}

		public static string String258()
		{
			return StringTable.cache[258] ?? Decode(258, 1909, 5);
		}

		public static string String259()
		{
			return StringTable.cache[259] ?? Decode(259, 1914, 5);
		}

		public static string String260()
		{
			return StringTable.cache[260] ?? Decode(260, 1919, 7);
		}

		public static string String261()
		{
			return StringTable.cache[261] ?? Decode(261, 1926, 3);
		}

		public static string String262()
		{
			return StringTable.cache[262] ?? Decode(262, 1929, 9);
		}

		public static string String263()
		{
			return StringTable.cache[263] ?? Decode(263, 1938, 6);
		}

		public static string String264()
		{
			return StringTable.cache[264] ?? Decode(264, 1944, 6);
		}

		public static string String265()
		{
			return StringTable.cache[265] ?? Decode(265, 1950, 4);
		}

		public static string String266()
		{
			return StringTable.cache[266] ?? Decode(266, 1954, 5);
		}

		public static string String267()
		{
			return StringTable.cache[267] ?? Decode(267, 1959, 4);
		}

		/// <summary>
		/// One byte at 1963; String269 then reads 8 bytes from 1964.
		/// </summary>
		public static string String268()
		{
			return StringTable.cache[268] ?? Decode(268, 1963, 1);
		}

		public static string String269()
		{
			return StringTable.cache[269] ?? Decode(269, 1964, 8);
		}

		public static string String270()
		{
			return StringTable.cache[270] ?? Decode(270, 1972, 10);
		}

		public static string String271()
		{
			return StringTable.cache[271] ?? Decode(271, 1982, 5);
		}

		public static string String272()
		{
			return StringTable.cache[272] ?? Decode(272, 1987, 6);
		}

		public static string String273()
		{
			return StringTable.cache[273] ?? Decode(273, 1993, 4);
		}

		public static string String274()
		{
			return StringTable.cache[274] ?? Decode(274, 1997, 5);
		}

		public static string String275()
		{
			return StringTable.cache[275] ?? Decode(275, 2002, 6);
		}

		public static string String276()
		{
			return StringTable.cache[276] ?? Decode(276, 2008, 5);
		}

		public static string String277()
		{
			return StringTable.cache[277] ?? Decode(277, 2013, 5);
		}

		public static string String278()
		{
			return StringTable.cache[278] ?? Decode(278, 2018, 6);
		}

		public static string String279()
		{
			return StringTable.cache[279] ?? Decode(279, 2024, 5);
		}

		public static string String280()
		{
			return StringTable.cache[280] ?? Decode(280, 2029, 5);
		}

		public static string String281()
		{
			return StringTable.cache[281] ?? Decode(281, 2034, 5);
		}

		public static string String282()
		{
			return StringTable.cache[282] ?? Decode(282, 2039, 9);
		}

		/// <summary>
		/// Three bytes from 2048; String282 ended at 2039 plus 9.
		/// </summary>
		public static string String283()
		{
			return StringTable.cache[283] ?? Decode(283, 2048, 3);
		}

		public static string String284()
		{
			return StringTable.cache[284] ?? Decode(284, 2051, 5);
		}

		public static string String285()
		{
			return StringTable.cache[285] ?? Decode(285, 2056, 6);
		}

		/// <summary>
		/// Nineteen bytes from 2062; slots 287 to 295 then take 18 bytes each, from 2081 up to
		/// 2243.
		/// </summary>
		public static string String286()
		{
			return StringTable.cache[286] ?? Decode(286, 2062, 19);
		}

		public static string String287()
		{
			return StringTable.cache[287] ?? Decode(287, 2081, 18);
		}

		public static string String288()
		{
			return StringTable.cache[288] ?? Decode(288, 2099, 18);
		}

		public static string String289()
		{
			return StringTable.cache[289] ?? Decode(289, 2117, 18);
		}

		public static string String290()
		{
			return StringTable.cache[290] ?? Decode(290, 2135, 18);
		}

		/// <summary>
		/// Eighteen bytes at 2153; within the 18-byte run each offset is the previous one plus 18.
		/// </summary>
		public static string String291()
		{
			return StringTable.cache[291] ?? Decode(291, 2153, 18);
		}

		public static string String292()
		{
			return StringTable.cache[292] ?? Decode(292, 2171, 18);
		}

		public static string String293()
		{
			return StringTable.cache[293] ?? Decode(293, 2189, 18);
		}

		public static string String294()
		{
			return StringTable.cache[294] ?? Decode(294, 2207, 18);
		}

		public static string String295()
		{
			return StringTable.cache[295] ?? Decode(295, 2225, 18);
		}

		/// <summary>
		/// Twelve bytes from 2243, right after the 18-byte run that ended at 2225 plus 18.
		/// </summary>
		public static string String296()
		{
			return StringTable.cache[296] ?? Decode(296, 2243, 12);
		}

		public static string String297()
		{
			return StringTable.cache[297] ?? Decode(297, 2255, 2);
		}

		public static string String298()
		{
			return StringTable.cache[298] ?? Decode(298, 2257, 2);
		}

		public static string String299()
		{
			return StringTable.cache[299] ?? Decode(299, 2259, 8);
		}

		public static string String300()
		{
			return StringTable.cache[300] ?? Decode(300, 2267, 4);
		}

		public static string String301()
		{
			return StringTable.cache[301] ?? Decode(301, 2271, 6);
		}

		public static string String302()
		{
			return StringTable.cache[302] ?? Decode(302, 2277, 16);
		}

		/// <summary>
		/// Slots 303 to 305 are single bytes at 2293, 2294 and 2295.
		/// </summary>
		public static string String303()
		{
			return StringTable.cache[303] ?? Decode(303, 2293, 1);
		}

		public static string String304()
		{
			return StringTable.cache[304] ?? Decode(304, 2294, 1);
		}

		public static string String305()
		{
			return StringTable.cache[305] ?? Decode(305, 2295, 1);
		}

		public static string String306()
		{
			return StringTable.cache[306] ?? Decode(306, 2296, 5);
		}

		public static string String307()
		{
			return StringTable.cache[307] ?? Decode(307, 2301, 3);
		}

		public static string String308()
		{
			return StringTable.cache[308] ?? Decode(308, 2304, 3);
		}

		public static string String309()
		{
			return StringTable.cache[309] ?? Decode(309, 2307, 3);
		}

		/// <summary>
		/// Slots 307 to 310 take 3 bytes each; this one reads 2310 to 2312, and String311 starts at
		/// 2313.
		/// </summary>
		public static string String310()
		{
			return StringTable.cache[310] ?? Decode(310, 2310, 3);
		}

		public static string String311()
		{
			return StringTable.cache[311] ?? Decode(311, 2313, 13);
		}

		public static string String312()
		{
			return StringTable.cache[312] ?? Decode(312, 2326, 18);
		}

		public static string String313()
		{
			return StringTable.cache[313] ?? Decode(313, 2344, 9);
		}

		public static string String314()
		{
			return StringTable.cache[314] ?? Decode(314, 2353, 4);
		}

		public static string String315()
		{
			return StringTable.cache[315] ?? Decode(315, 2357, 5);
		}

		public static string String316()
		{
			return StringTable.cache[316] ?? Decode(316, 2362, 7);
		}

		public static string String317()
		{
			return StringTable.cache[317] ?? Decode(317, 2369, 7);
		}

		/// <summary>
		/// Eighteen bytes from 2376; String319 starts at 2394.
		/// </summary>
		public static string String318()
		{
			return StringTable.cache[318] ?? Decode(318, 2376, 18);
		}

		public static string String319()
		{
			return StringTable.cache[319] ?? Decode(319, 2394, 8);
		}

		public static string String320()
		{
			return StringTable.cache[320] ?? Decode(320, 2402, 9);
		}

		public static string String321()
		{
			return StringTable.cache[321] ?? Decode(321, 2411, 8);
		}

		public static string String322()
		{
			return StringTable.cache[322] ?? Decode(322, 2419, 8);
		}

		public static string String323()
		{
			return StringTable.cache[323] ?? Decode(323, 2427, 4);
		}

		public static string String324()
		{
			return StringTable.cache[324] ?? Decode(324, 2431, 8);
		}

		public static string String325()
		{
			return StringTable.cache[325] ?? Decode(325, 2439, 18);
		}

		public static string String326()
		{
			return StringTable.cache[326] ?? Decode(326, 2457, 4);
		}

		public static string String327()
		{
			return StringTable.cache[327] ?? Decode(327, 2461, 18);
		}

		public static string String328()
		{
			return StringTable.cache[328] ?? Decode(328, 2479, 4);
		}

		/// <summary>
		/// Forty-two bytes from 2483, the longest range in the table, ending at 2525.
		/// </summary>
		public static string String329()
		{
			return StringTable.cache[329] ?? Decode(329, 2483, 42);
		}

		/// <summary>
		/// Thirty-two bytes from 2525; the next range starts at 2557.
		/// </summary>
		public static string String330()
		{
			return StringTable.cache[330] ?? Decode(330, 2525, 32);
		}

		public static string String331()
		{
			return StringTable.cache[331] ?? Decode(331, 2557, 18);
		}

		public static string String332()
		{
			return StringTable.cache[332] ?? Decode(332, 2575, 5);
		}

		/// <summary>
		/// One byte at 2580, between String332's 5 bytes and String334's 10.
		/// </summary>
		public static string String333()
		{
			return StringTable.cache[333] ?? Decode(333, 2580, 1);
		}

		public static string String334()
		{
			return StringTable.cache[334] ?? Decode(334, 2581, 10);
		}

		public static string String335()
		{
			return StringTable.cache[335] ?? Decode(335, 2591, 8);
		}

		/// <summary>
		/// Slots 336 to 339 take 16 bytes each: 2599, 2615, 2631 and 2647.
		/// </summary>
		public static string String336()
		{
			return StringTable.cache[336] ?? Decode(336, 2599, 16);
		}

		public static string String337()
		{
			return StringTable.cache[337] ?? Decode(337, 2615, 16);
		}

		public static string String338()
		{
			return StringTable.cache[338] ?? Decode(338, 2631, 16);
		}

		/// <summary>
		/// The last range, 2647 to 2662, sets the minimum sizes: data needs 2663 bytes and cache
		/// needs 340 slots.
		/// </summary>
		public static string String339()
		{
			return StringTable.cache[339] ?? Decode(339, 2647, 16);
		}

	}
}
