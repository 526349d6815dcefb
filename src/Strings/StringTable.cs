/*
 * Serves fixed strings out of one shared UTF-8 byte buffer, decoding each string the first time it
 * is asked for and caching it by slot. The static constructor creates both arrays before any
 * member runs. After that, every public getter reads its slot in CachedStrings. Only while that
 * slot is null does the getter pass a slot index, a byte offset and a byte length to
 * DecodeAndCache, which decodes that byte range of Utf8Bytes, stores the result in the slot and
 * returns it. The two static arrays are the only shared state, and every getter relies on them
 * keeping their sizes.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace App.Strings
{
    /// <summary>
    /// String storage
    /// </summary>
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal partial class StringTable
    {
        // UTF-8 encoded string data
        internal static byte[] Utf8Bytes;

        // string storage array
        internal static string[] CachedStrings;

        // The packed store's contents are not part of this source: both arrays are only created
        // at the sizes the getters need (slots 0 to 830, offsets up to 16556).
        static StringTable()
        {
            // This length is the upper bound for offset plus length in every getter. The last
            // getter in this class reads bytes 9964 to 9979 and ends at 9980, which is within
            // 16556.
            Utf8Bytes = new byte[16556];
            // Slots start null, which is the state the getters treat as not yet decoded. The 831
            // slots cover indices 0 to 830, so a getter with index 831 or more throws
            // IndexOutOfRangeException on the slot read, before any decoding. Assigning a new
            // array to CachedStrings drops every cached value, and later calls decode again.
            CachedStrings = new string[831];
        }

        /// <summary>
        /// Preconditions: index is a valid slot of CachedStrings, and the range from offset for
        /// length bytes lies inside Utf8Bytes. The method checks neither. Bad values surface as
        /// exceptions from Encoding.GetString or from the array store.
        /// </summary>
        private static string DecodeAndCache(int index, int offset, int length)
        {
            // Encoding.UTF8 replaces invalid byte sequences with U+FFFD instead of throwing. It
            // throws ArgumentNullException if Utf8Bytes is null. It throws
            // ArgumentOutOfRangeException if offset or length is negative or if offset + length
            // exceeds the array length, for example offset 16550 with length 10 on the 16556-byte
            // buffer. Length 0 yields an empty string. The bytes are read at call time, so
            // changing Utf8Bytes after a slot is filled does not change that slot's cached string.
            string value = Encoding.UTF8.GetString(Utf8Bytes, offset, length);
            // The store runs only after decoding succeeds, so if GetString throws, the slot stays
            // null and the next call tries again. Two threads making the first call for the same
            // slot can both decode. Each write is a single reference assignment, so the slot keeps
            // whichever write lands last, and both results have equal content.
            CachedStrings[index] = value;
            // The method returns the same reference it stored, so the first call and later cached
            // calls return the same instance, unless a concurrent first call replaced the slot in
            // between.
            return value;
        }

        /// <summary>
        /// Each getter returns its slot when that is non-null and otherwise decodes it once through
        /// DecodeAndCache. If CachedStrings is null, the slot read itself throws
        /// NullReferenceException. The three arguments must agree. index equals the slot tested by
        /// ?? and, in a numbered getter, the number in the method name. offset equals the previous entry's offset plus
        /// its length, so the entries tile Utf8Bytes with no gaps or overlaps. Example: entry 0
        /// covers bytes 0 to 3, so entry 1 starts at 0 + 4 = 4, and entry 2 starts at 4 + 20 = 24.
        /// Changing the byte length of one entry shifts the offset of every later entry by the same
        /// difference. CachedStrings needs at least 353 slots, for indices 0 to 352.
        /// </summary>
        public static string GetString0() { return CachedStrings[0] ?? DecodeAndCache(0, 0, 4); }
        /// <summary>
        /// With slot 1 still null, a call decodes bytes 4 to 23 once. Later calls return the stored
        /// string without touching Utf8Bytes.
        /// </summary>
        public static string GetString1() { return CachedStrings[1] ?? DecodeAndCache(1, 4, 20); }
        /// <summary>
        /// aju is the first getter whose name carries no number, so for it and the other lettered
        /// getters the slot index can only be read from the body. Here the index is 2 and the range
        /// is bytes 24 to 26.
        /// </summary>
        public static string aju() { return CachedStrings[2] ?? DecodeAndCache(2, 24, 3); }
        /// <summary>
        /// Length 0 decodes to an empty string, which is not null, so ?? treats it as cached and
        /// the decode runs only once. Because no bytes are consumed, the next entry, ajw, starts at
        /// the same offset 27.
        /// </summary>
        public static string ajv() { return CachedStrings[3] ?? DecodeAndCache(3, 27, 0); }
        /// <summary>
        /// Starts at 27, which is ajv's 27 + 0, and covers 21 bytes, ending at 48, where GetString5
        /// begins.
        /// </summary>
        public static string ajw() { return CachedStrings[4] ?? DecodeAndCache(4, 27, 21); }
        /// <summary>
        /// Numbering resumes at index 5, because aju, ajv and ajw hold slots 2 to 4.
        /// </summary>
        public static string GetString5() { return CachedStrings[5] ?? DecodeAndCache(5, 48, 12); }
        /// <summary>
        /// Once slot 6 holds a string, each call is one array read and a null test, with no access
        /// to Utf8Bytes.
        /// </summary>
        public static string GetString6() { return CachedStrings[6] ?? DecodeAndCache(6, 60, 4); }
        public static string GetString7() { return CachedStrings[7] ?? DecodeAndCache(7, 64, 12); }
        public static string GetString8() { return CachedStrings[8] ?? DecodeAndCache(8, 76, 17); }
        public static string GetString9() { return CachedStrings[9] ?? DecodeAndCache(9, 93, 4); }
        public static string GetString10() { return CachedStrings[10] ?? DecodeAndCache(10, 97, 9); }
        public static string GetString11() { return CachedStrings[11] ?? DecodeAndCache(11, 106, 13); }
        /// <summary>
        /// ake, akf and akg take 2, 1 and 1 bytes: 119 + 2 = 121, 121 + 1 = 122 and 122 + 1 = 123.
        /// A one-byte UTF-8 range decodes to one ordinary character only when that byte is below
        /// 0x80. Any other single byte decodes to U+FFFD.
        /// </summary>
        public static string ake() { return CachedStrings[12] ?? DecodeAndCache(12, 119, 2); }
        public static string akf() { return CachedStrings[13] ?? DecodeAndCache(13, 121, 1); }
        public static string akg() { return CachedStrings[14] ?? DecodeAndCache(14, 122, 1); }
        /// <summary>
        /// This is the largest entry, 2688 bytes from 123 to 2810, so GetString16 begins at 123 +
        /// 2688 = 2811. The decoded string can have fewer chars than the entry has bytes, because a
        /// multibyte sequence yields one char, or two for characters outside the Basic Multilingual
        /// Plane.
        /// </summary>
        public static string GetString15() { return CachedStrings[15] ?? DecodeAndCache(15, 123, 2688); }
        /// <summary>
        /// Tiling resumes after the large entry: 2811 + 11 = 2822, where GetString17 starts.
        /// </summary>
        public static string GetString16() { return CachedStrings[16] ?? DecodeAndCache(16, 2811, 11); }
        public static string GetString17() { return CachedStrings[17] ?? DecodeAndCache(17, 2822, 54); }
        public static string GetString18() { return CachedStrings[18] ?? DecodeAndCache(18, 2876, 4); }
        public static string GetString19() { return CachedStrings[19] ?? DecodeAndCache(19, 2880, 7); }
        public static string GetString20() { return CachedStrings[20] ?? DecodeAndCache(20, 2887, 8); }
        public static string GetString21() { return CachedStrings[21] ?? DecodeAndCache(21, 2895, 10); }
        public static string GetString22() { return CachedStrings[22] ?? DecodeAndCache(22, 2905, 9); }
        public static string GetString23() { return CachedStrings[23] ?? DecodeAndCache(23, 2914, 8); }
        public static string GetString24() { return CachedStrings[24] ?? DecodeAndCache(24, 2922, 10); }
        public static string GetString25() { return CachedStrings[25] ?? DecodeAndCache(25, 2932, 10); }
        public static string GetString26() { return CachedStrings[26] ?? DecodeAndCache(26, 2942, 14); }
        public static string GetString27() { return CachedStrings[27] ?? DecodeAndCache(27, 2956, 12); }
        public static string GetString28() { return CachedStrings[28] ?? DecodeAndCache(28, 2968, 14); }
        public static string GetString29() { return CachedStrings[29] ?? DecodeAndCache(29, 2982, 11); }
        public static string GetString30() { return CachedStrings[30] ?? DecodeAndCache(30, 2993, 14); }
        public static string GetString31() { return CachedStrings[31] ?? DecodeAndCache(31, 3007, 7); }
        public static string GetString32() { return CachedStrings[32] ?? DecodeAndCache(32, 3014, 7); }
        public static string GetString33() { return CachedStrings[33] ?? DecodeAndCache(33, 3021, 4); }
        public static string GetString34() { return CachedStrings[34] ?? DecodeAndCache(34, 3025, 8); }
        public static string GetString35() { return CachedStrings[35] ?? DecodeAndCache(35, 3033, 10); }
        public static string GetString36() { return CachedStrings[36] ?? DecodeAndCache(36, 3043, 9); }
        public static string GetString37() { return CachedStrings[37] ?? DecodeAndCache(37, 3052, 10); }
        public static string GetString38() { return CachedStrings[38] ?? DecodeAndCache(38, 3062, 11); }
        public static string GetString39() { return CachedStrings[39] ?? DecodeAndCache(39, 3073, 9); }
        /// <summary>
        /// alg sits between GetString39 and GetString41 and still uses slot 40, so the indices stay
        /// contiguous whatever the getter is named. It starts at 3073 + 9 = 3082, and its single
        /// byte ends at 3083.
        /// </summary>
        public static string alg() { return CachedStrings[40] ?? DecodeAndCache(40, 3082, 1); }
        public static string GetString41() { return CachedStrings[41] ?? DecodeAndCache(41, 3083, 6); }
        public static string GetString42() { return CachedStrings[42] ?? DecodeAndCache(42, 3089, 6); }
        public static string GetString43() { return CachedStrings[43] ?? DecodeAndCache(43, 3095, 4); }
        public static string GetString44() { return CachedStrings[44] ?? DecodeAndCache(44, 3099, 7); }
        /// <summary>
        /// Three long entries follow one another: 3106 + 56 = 3162, 3162 + 51 = 3213 and 3213 + 50
        /// = 3263, where GetString48 begins.
        /// </summary>
        public static string GetString45() { return CachedStrings[45] ?? DecodeAndCache(45, 3106, 56); }
        public static string GetString46() { return CachedStrings[46] ?? DecodeAndCache(46, 3162, 51); }
        public static string GetString47() { return CachedStrings[47] ?? DecodeAndCache(47, 3213, 50); }
        public static string GetString48() { return CachedStrings[48] ?? DecodeAndCache(48, 3263, 26); }
        /// <summary>
        /// Three short entries in a row: alp at 3289 for 1 byte, GetString50 at 3290 for 1 byte and
        /// GetString51 at 3291 for 2 bytes, so GetString52 starts at 3293.
        /// </summary>
        public static string alp() { return CachedStrings[49] ?? DecodeAndCache(49, 3289, 1); }
        public static string GetString50() { return CachedStrings[50] ?? DecodeAndCache(50, 3290, 1); }
        public static string GetString51() { return CachedStrings[51] ?? DecodeAndCache(51, 3291, 2); }
        public static string GetString52() { return CachedStrings[52] ?? DecodeAndCache(52, 3293, 9); }
        public static string GetString53() { return CachedStrings[53] ?? DecodeAndCache(53, 3302, 20); }
        public static string GetString54() { return CachedStrings[54] ?? DecodeAndCache(54, 3322, 5); }
        public static string alv() { return CachedStrings[55] ?? DecodeAndCache(55, 3327, 4); }
        public static string GetString56() { return CachedStrings[56] ?? DecodeAndCache(56, 3331, 13); }
        public static string GetString57() { return CachedStrings[57] ?? DecodeAndCache(57, 3344, 54); }
        public static string GetString58() { return CachedStrings[58] ?? DecodeAndCache(58, 3398, 26); }
        public static string GetString59() { return CachedStrings[59] ?? DecodeAndCache(59, 3424, 3); }
        /// <summary>
        /// The lengths grow over three entries: 3427 + 46 = 3473, 3473 + 64 = 3537 and 3537 + 84 =
        /// 3621, where GetString63 starts.
        /// </summary>
        public static string GetString60() { return CachedStrings[60] ?? DecodeAndCache(60, 3427, 46); }
        public static string GetString61() { return CachedStrings[61] ?? DecodeAndCache(61, 3473, 64); }
        public static string GetString62() { return CachedStrings[62] ?? DecodeAndCache(62, 3537, 84); }
        public static string GetString63() { return CachedStrings[63] ?? DecodeAndCache(63, 3621, 17); }
        public static string GetString64() { return CachedStrings[64] ?? DecodeAndCache(64, 3638, 27); }
        /// <summary>
        /// amf to aml use slots 65 to 71, are all lettered and are 3 to 5 bytes long. They start at
        /// 3638 + 27 = 3665 and end at 3686 + 5 = 3691, where GetString72 begins.
        /// </summary>
        public static string amf() { return CachedStrings[65] ?? DecodeAndCache(65, 3665, 3); }
        public static string amg() { return CachedStrings[66] ?? DecodeAndCache(66, 3668, 3); }
        public static string amh() { return CachedStrings[67] ?? DecodeAndCache(67, 3671, 4); }
        public static string ami() { return CachedStrings[68] ?? DecodeAndCache(68, 3675, 4); }
        public static string amj() { return CachedStrings[69] ?? DecodeAndCache(69, 3679, 3); }
        public static string amk() { return CachedStrings[70] ?? DecodeAndCache(70, 3682, 4); }
        public static string aml() { return CachedStrings[71] ?? DecodeAndCache(71, 3686, 5); }
        public static string GetString72() { return CachedStrings[72] ?? DecodeAndCache(72, 3691, 30); }
        public static string amn() { return CachedStrings[73] ?? DecodeAndCache(73, 3721, 9); }
        public static string GetString74() { return CachedStrings[74] ?? DecodeAndCache(74, 3730, 26); }
        public static string GetString75() { return CachedStrings[75] ?? DecodeAndCache(75, 3756, 23); }
        public static string GetString76() { return CachedStrings[76] ?? DecodeAndCache(76, 3779, 57); }
        public static string amr() { return CachedStrings[77] ?? DecodeAndCache(77, 3836, 5); }
        public static string GetString78() { return CachedStrings[78] ?? DecodeAndCache(78, 3841, 23); }
        public static string GetString79() { return CachedStrings[79] ?? DecodeAndCache(79, 3864, 30); }
        public static string GetString80() { return CachedStrings[80] ?? DecodeAndCache(80, 3894, 14); }
        public static string GetString81() { return CachedStrings[81] ?? DecodeAndCache(81, 3908, 7); }
        public static string GetString82() { return CachedStrings[82] ?? DecodeAndCache(82, 3915, 10); }
        public static string GetString83() { return CachedStrings[83] ?? DecodeAndCache(83, 3925, 4); }
        public static string GetString84() { return CachedStrings[84] ?? DecodeAndCache(84, 3929, 8); }
        public static string GetString85() { return CachedStrings[85] ?? DecodeAndCache(85, 3937, 10); }
        public static string GetString86() { return CachedStrings[86] ?? DecodeAndCache(86, 3947, 4); }
        public static string GetString87() { return CachedStrings[87] ?? DecodeAndCache(87, 3951, 8); }
        public static string GetString88() { return CachedStrings[88] ?? DecodeAndCache(88, 3959, 11); }
        public static string GetString89() { return CachedStrings[89] ?? DecodeAndCache(89, 3970, 8); }
        public static string GetString90() { return CachedStrings[90] ?? DecodeAndCache(90, 3978, 9); }
        public static string GetString91() { return CachedStrings[91] ?? DecodeAndCache(91, 3987, 16); }
        public static string GetString92() { return CachedStrings[92] ?? DecodeAndCache(92, 4003, 4); }
        public static string GetString93() { return CachedStrings[93] ?? DecodeAndCache(93, 4007, 15); }
        public static string GetString94() { return CachedStrings[94] ?? DecodeAndCache(94, 4022, 10); }
        public static string GetString95() { return CachedStrings[95] ?? DecodeAndCache(95, 4032, 4); }
        public static string GetString96() { return CachedStrings[96] ?? DecodeAndCache(96, 4036, 8); }
        public static string GetString97() { return CachedStrings[97] ?? DecodeAndCache(97, 4044, 10); }
        public static string GetString98() { return CachedStrings[98] ?? DecodeAndCache(98, 4054, 4); }
        public static string GetString99() { return CachedStrings[99] ?? DecodeAndCache(99, 4058, 10); }
        public static string GetString100() { return CachedStrings[100] ?? DecodeAndCache(100, 4068, 15); }
        public static string GetString101() { return CachedStrings[101] ?? DecodeAndCache(101, 4083, 13); }
        /// <summary>
        /// Offset 4096 is simply 4083 + 13 and implies no alignment. Every offset is a running sum
        /// of the lengths before it.
        /// </summary>
        public static string GetString102() { return CachedStrings[102] ?? DecodeAndCache(102, 4096, 11); }
        public static string GetString103() { return CachedStrings[103] ?? DecodeAndCache(103, 4107, 5); }
        public static string GetString104() { return CachedStrings[104] ?? DecodeAndCache(104, 4112, 11); }
        public static string GetString105() { return CachedStrings[105] ?? DecodeAndCache(105, 4123, 5); }
        public static string GetString106() { return CachedStrings[106] ?? DecodeAndCache(106, 4128, 17); }
        public static string GetString107() { return CachedStrings[107] ?? DecodeAndCache(107, 4145, 5); }
        public static string GetString108() { return CachedStrings[108] ?? DecodeAndCache(108, 4150, 12); }
        public static string GetString109() { return CachedStrings[109] ?? DecodeAndCache(109, 4162, 8); }
        public static string GetString110() { return CachedStrings[110] ?? DecodeAndCache(110, 4170, 11); }
        public static string GetString111() { return CachedStrings[111] ?? DecodeAndCache(111, 4181, 12); }
        public static string GetString112() { return CachedStrings[112] ?? DecodeAndCache(112, 4193, 18); }
        public static string GetString113() { return CachedStrings[113] ?? DecodeAndCache(113, 4211, 11); }
        public static string GetString114() { return CachedStrings[114] ?? DecodeAndCache(114, 4222, 11); }
        public static string GetString115() { return CachedStrings[115] ?? DecodeAndCache(115, 4233, 7); }
        public static string GetString116() { return CachedStrings[116] ?? DecodeAndCache(116, 4240, 13); }
        public static string GetString117() { return CachedStrings[117] ?? DecodeAndCache(117, 4253, 7); }
        public static string GetString118() { return CachedStrings[118] ?? DecodeAndCache(118, 4260, 12); }
        public static string GetString119() { return CachedStrings[119] ?? DecodeAndCache(119, 4272, 17); }
        public static string GetString120() { return CachedStrings[120] ?? DecodeAndCache(120, 4289, 12); }
        public static string GetString121() { return CachedStrings[121] ?? DecodeAndCache(121, 4301, 10); }
        public static string GetString122() { return CachedStrings[122] ?? DecodeAndCache(122, 4311, 10); }
        public static string GetString123() { return CachedStrings[123] ?? DecodeAndCache(123, 4321, 5); }
        /// <summary>
        /// A 476-byte entry, bytes 4326 to 4801, so the next entry starts at 4802. Growing this
        /// entry by n bytes means adding n to every offset from GetString125 through the last
        /// getter.
        /// </summary>
        public static string GetString124() { return CachedStrings[124] ?? DecodeAndCache(124, 4326, 476); }
        public static string GetString125() { return CachedStrings[125] ?? DecodeAndCache(125, 4802, 9); }
        public static string GetString126() { return CachedStrings[126] ?? DecodeAndCache(126, 4811, 8); }
        public static string GetString127() { return CachedStrings[127] ?? DecodeAndCache(127, 4819, 5); }
        /// <summary>
        /// A 430-byte entry starting at 4824, so GetString129 starts at 4824 + 430 = 5254.
        /// </summary>
        public static string GetString128() { return CachedStrings[128] ?? DecodeAndCache(128, 4824, 430); }
        public static string GetString129() { return CachedStrings[129] ?? DecodeAndCache(129, 5254, 9); }
        public static string GetString130() { return CachedStrings[130] ?? DecodeAndCache(130, 5263, 8); }
        public static string GetString131() { return CachedStrings[131] ?? DecodeAndCache(131, 5271, 6); }
        public static string GetString132() { return CachedStrings[132] ?? DecodeAndCache(132, 5277, 39); }
        public static string GetString133() { return CachedStrings[133] ?? DecodeAndCache(133, 5316, 11); }
        public static string GetString134() { return CachedStrings[134] ?? DecodeAndCache(134, 5327, 5); }
        public static string GetString135() { return CachedStrings[135] ?? DecodeAndCache(135, 5332, 6); }
        public static string GetString136() { return CachedStrings[136] ?? DecodeAndCache(136, 5338, 25); }
        public static string GetString137() { return CachedStrings[137] ?? DecodeAndCache(137, 5363, 11); }
        public static string GetString138() { return CachedStrings[138] ?? DecodeAndCache(138, 5374, 5); }
        public static string GetString139() { return CachedStrings[139] ?? DecodeAndCache(139, 5379, 17); }
        public static string GetString140() { return CachedStrings[140] ?? DecodeAndCache(140, 5396, 9); }
        public static string GetString141() { return CachedStrings[141] ?? DecodeAndCache(141, 5405, 11); }
        public static string GetString142() { return CachedStrings[142] ?? DecodeAndCache(142, 5416, 5); }
        public static string GetString143() { return CachedStrings[143] ?? DecodeAndCache(143, 5421, 7); }
        public static string GetString144() { return CachedStrings[144] ?? DecodeAndCache(144, 5428, 8); }
        public static string GetString145() { return CachedStrings[145] ?? DecodeAndCache(145, 5436, 7); }
        public static string GetString146() { return CachedStrings[146] ?? DecodeAndCache(146, 5443, 7); }
        public static string GetString147() { return CachedStrings[147] ?? DecodeAndCache(147, 5450, 10); }
        public static string GetString148() { return CachedStrings[148] ?? DecodeAndCache(148, 5460, 7); }
        public static string GetString149() { return CachedStrings[149] ?? DecodeAndCache(149, 5467, 6); }
        public static string GetString150() { return CachedStrings[150] ?? DecodeAndCache(150, 5473, 9); }
        public static string GetString151() { return CachedStrings[151] ?? DecodeAndCache(151, 5482, 7); }
        public static string GetString152() { return CachedStrings[152] ?? DecodeAndCache(152, 5489, 10); }
        public static string GetString153() { return CachedStrings[153] ?? DecodeAndCache(153, 5499, 11); }
        public static string GetString154() { return CachedStrings[154] ?? DecodeAndCache(154, 5510, 5); }
        /// <summary>
        /// Starts at 5510 + 5 = 5515 and takes 6 bytes, so GetString156 starts at 5521.
        /// </summary>
        public static string GetString155() { return CachedStrings[155] ?? DecodeAndCache(155, 5515, 6); }
        public static string GetString156() { return CachedStrings[156] ?? DecodeAndCache(156, 5521, 16); }
        public static string GetString157() { return CachedStrings[157] ?? DecodeAndCache(157, 5537, 11); }
        public static string GetString158() { return CachedStrings[158] ?? DecodeAndCache(158, 5548, 3); }
        /// <summary>
        /// Slots 158 to 160 take 3 bytes each, at offsets 5548, 5551 and 5554, so GetString161
        /// starts at 5557.
        /// </summary>
        public static string GetString159() { return CachedStrings[159] ?? DecodeAndCache(159, 5551, 3); }
        public static string GetString160() { return CachedStrings[160] ?? DecodeAndCache(160, 5554, 3); }
        public static string GetString161() { return CachedStrings[161] ?? DecodeAndCache(161, 5557, 4); }
        public static string GetString162() { return CachedStrings[162] ?? DecodeAndCache(162, 5561, 4); }
        public static string GetString163() { return CachedStrings[163] ?? DecodeAndCache(163, 5565, 4); }
        public static string GetString164() { return CachedStrings[164] ?? DecodeAndCache(164, 5569, 5); }
        public static string GetString165() { return CachedStrings[165] ?? DecodeAndCache(165, 5574, 3); }
        public static string GetString166() { return CachedStrings[166] ?? DecodeAndCache(166, 5577, 9); }
        public static string GetString167() { return CachedStrings[167] ?? DecodeAndCache(167, 5586, 5); }
        public static string GetString168() { return CachedStrings[168] ?? DecodeAndCache(168, 5591, 9); }
        public static string GetString169() { return CachedStrings[169] ?? DecodeAndCache(169, 5600, 12); }
        public static string GetString170() { return CachedStrings[170] ?? DecodeAndCache(170, 5612, 5); }
        public static string GetString171() { return CachedStrings[171] ?? DecodeAndCache(171, 5617, 6); }
        public static string GetString172() { return CachedStrings[172] ?? DecodeAndCache(172, 5623, 19); }
        public static string GetString173() { return CachedStrings[173] ?? DecodeAndCache(173, 5642, 11); }
        public static string GetString174() { return CachedStrings[174] ?? DecodeAndCache(174, 5653, 6); }
        public static string GetString175() { return CachedStrings[175] ?? DecodeAndCache(175, 5659, 12); }
        public static string GetString176() { return CachedStrings[176] ?? DecodeAndCache(176, 5671, 7); }
        public static string GetString177() { return CachedStrings[177] ?? DecodeAndCache(177, 5678, 10); }
        public static string GetString178() { return CachedStrings[178] ?? DecodeAndCache(178, 5688, 17); }
        /// <summary>
        /// From slot 179 on, every getter is lettered. The index still rises by one per getter, and
        /// aqq starts at GetString178's 5688 + 17 = 5705.
        /// </summary>
        public static string aqq() { return CachedStrings[179] ?? DecodeAndCache(179, 5705, 1); }
        public static string aqr() { return CachedStrings[180] ?? DecodeAndCache(180, 5706, 12); }
        public static string aqs() { return CachedStrings[181] ?? DecodeAndCache(181, 5718, 8); }
        public static string aqt() { return CachedStrings[182] ?? DecodeAndCache(182, 5726, 1); }
        /// <summary>
        /// Starts at aqt's 5726 + 1 = 5727 and takes 17 bytes, so aqv starts at 5744.
        /// </summary>
        public static string aqu() { return CachedStrings[183] ?? DecodeAndCache(183, 5727, 17); }
        public static string aqv() { return CachedStrings[184] ?? DecodeAndCache(184, 5744, 3); }
        public static string aqw() { return CachedStrings[185] ?? DecodeAndCache(185, 5747, 2); }
        public static string aqx() { return CachedStrings[186] ?? DecodeAndCache(186, 5749, 12); }
        public static string aqy() { return CachedStrings[187] ?? DecodeAndCache(187, 5761, 26); }
        public static string aqz() { return CachedStrings[188] ?? DecodeAndCache(188, 5787, 29); }
        public static string ara() { return CachedStrings[189] ?? DecodeAndCache(189, 5816, 26); }
        public static string arb() { return CachedStrings[190] ?? DecodeAndCache(190, 5842, 19); }
        public static string arc() { return CachedStrings[191] ?? DecodeAndCache(191, 5861, 19); }
        public static string ard() { return CachedStrings[192] ?? DecodeAndCache(192, 5880, 23); }
        public static string are() { return CachedStrings[193] ?? DecodeAndCache(193, 5903, 26); }
        public static string arf() { return CachedStrings[194] ?? DecodeAndCache(194, 5929, 23); }
        public static string arg() { return CachedStrings[195] ?? DecodeAndCache(195, 5952, 28); }
        public static string arh() { return CachedStrings[196] ?? DecodeAndCache(196, 5980, 18); }
        public static string ari() { return CachedStrings[197] ?? DecodeAndCache(197, 5998, 27); }
        public static string arj() { return CachedStrings[198] ?? DecodeAndCache(198, 6025, 27); }
        public static string ark() { return CachedStrings[199] ?? DecodeAndCache(199, 6052, 22); }
        public static string arl() { return CachedStrings[200] ?? DecodeAndCache(200, 6074, 21); }
        public static string arm() { return CachedStrings[201] ?? DecodeAndCache(201, 6095, 26); }
        public static string arn() { return CachedStrings[202] ?? DecodeAndCache(202, 6121, 22); }
        public static string aro() { return CachedStrings[203] ?? DecodeAndCache(203, 6143, 31); }
        public static string arp() { return CachedStrings[204] ?? DecodeAndCache(204, 6174, 25); }
        /// <summary>
        /// Starts at arp's 6174 + 25 = 6199 and takes 27 bytes, so arr starts at 6226.
        /// </summary>
        public static string arq() { return CachedStrings[205] ?? DecodeAndCache(205, 6199, 27); }
        public static string arr() { return CachedStrings[206] ?? DecodeAndCache(206, 6226, 30); }
        public static string ars() { return CachedStrings[207] ?? DecodeAndCache(207, 6256, 38); }
        public static string art() { return CachedStrings[208] ?? DecodeAndCache(208, 6294, 21); }
        public static string aru() { return CachedStrings[209] ?? DecodeAndCache(209, 6315, 25); }
        public static string arv() { return CachedStrings[210] ?? DecodeAndCache(210, 6340, 25); }
        public static string arw() { return CachedStrings[211] ?? DecodeAndCache(211, 6365, 25); }
        public static string arx() { return CachedStrings[212] ?? DecodeAndCache(212, 6390, 26); }
        public static string ary() { return CachedStrings[213] ?? DecodeAndCache(213, 6416, 30); }
        public static string arz() { return CachedStrings[214] ?? DecodeAndCache(214, 6446, 27); }
        public static string asa() { return CachedStrings[215] ?? DecodeAndCache(215, 6473, 33); }
        public static string asb() { return CachedStrings[216] ?? DecodeAndCache(216, 6506, 23); }
        public static string asc() { return CachedStrings[217] ?? DecodeAndCache(217, 6529, 20); }
        public static string asd() { return CachedStrings[218] ?? DecodeAndCache(218, 6549, 24); }
        public static string ase() { return CachedStrings[219] ?? DecodeAndCache(219, 6573, 19); }
        public static string asf() { return CachedStrings[220] ?? DecodeAndCache(220, 6592, 29); }
        public static string asg() { return CachedStrings[221] ?? DecodeAndCache(221, 6621, 21); }
        public static string ash() { return CachedStrings[222] ?? DecodeAndCache(222, 6642, 20); }
        public static string asi() { return CachedStrings[223] ?? DecodeAndCache(223, 6662, 27); }
        public static string asj() { return CachedStrings[224] ?? DecodeAndCache(224, 6689, 19); }
        public static string ask() { return CachedStrings[225] ?? DecodeAndCache(225, 6708, 20); }
        public static string asl() { return CachedStrings[226] ?? DecodeAndCache(226, 6728, 35); }
        /// <summary>
        /// asm and asn take 2 bytes each: 6728 + 35 = 6763, then 6765, and aso starts at 6767.
        /// </summary>
        public static string asm() { return CachedStrings[227] ?? DecodeAndCache(227, 6763, 2); }
        public static string asn() { return CachedStrings[228] ?? DecodeAndCache(228, 6765, 2); }
        public static string aso() { return CachedStrings[229] ?? DecodeAndCache(229, 6767, 33); }
        public static string asp() { return CachedStrings[230] ?? DecodeAndCache(230, 6800, 30); }
        public static string asq() { return CachedStrings[231] ?? DecodeAndCache(231, 6830, 30); }
        public static string asr() { return CachedStrings[232] ?? DecodeAndCache(232, 6860, 31); }
        public static string ass() { return CachedStrings[233] ?? DecodeAndCache(233, 6891, 31); }
        public static string ast() { return CachedStrings[234] ?? DecodeAndCache(234, 6922, 27); }
        public static string asu() { return CachedStrings[235] ?? DecodeAndCache(235, 6949, 25); }
        public static string asv() { return CachedStrings[236] ?? DecodeAndCache(236, 6974, 27); }
        public static string asw() { return CachedStrings[237] ?? DecodeAndCache(237, 7001, 25); }
        public static string asx() { return CachedStrings[238] ?? DecodeAndCache(238, 7026, 28); }
        public static string asy() { return CachedStrings[239] ?? DecodeAndCache(239, 7054, 27); }
        public static string asz() { return CachedStrings[240] ?? DecodeAndCache(240, 7081, 23); }
        public static string ata() { return CachedStrings[241] ?? DecodeAndCache(241, 7104, 25); }
        public static string atb() { return CachedStrings[242] ?? DecodeAndCache(242, 7129, 30); }
        public static string atc() { return CachedStrings[243] ?? DecodeAndCache(243, 7159, 28); }
        public static string atd() { return CachedStrings[244] ?? DecodeAndCache(244, 7187, 19); }
        public static string ate() { return CachedStrings[245] ?? DecodeAndCache(245, 7206, 17); }
        public static string atf() { return CachedStrings[246] ?? DecodeAndCache(246, 7223, 17); }
        public static string atg() { return CachedStrings[247] ?? DecodeAndCache(247, 7240, 22); }
        public static string ath() { return CachedStrings[248] ?? DecodeAndCache(248, 7262, 26); }
        public static string ati() { return CachedStrings[249] ?? DecodeAndCache(249, 7288, 29); }
        public static string atj() { return CachedStrings[250] ?? DecodeAndCache(250, 7317, 27); }
        public static string atk() { return CachedStrings[251] ?? DecodeAndCache(251, 7344, 23); }
        public static string atl() { return CachedStrings[252] ?? DecodeAndCache(252, 7367, 29); }
        public static string atm() { return CachedStrings[253] ?? DecodeAndCache(253, 7396, 32); }
        public static string atn() { return CachedStrings[254] ?? DecodeAndCache(254, 7428, 28); }
        /// <summary>
        /// Starts at atn's 7428 + 28 = 7456 and takes 27 bytes, so atp starts at 7483.
        /// </summary>
        public static string ato() { return CachedStrings[255] ?? DecodeAndCache(255, 7456, 27); }
        public static string atp() { return CachedStrings[256] ?? DecodeAndCache(256, 7483, 35); }
        public static string atq() { return CachedStrings[257] ?? DecodeAndCache(257, 7518, 27); }
        public static string atr() { return CachedStrings[258] ?? DecodeAndCache(258, 7545, 25); }
        public static string ats() { return CachedStrings[259] ?? DecodeAndCache(259, 7570, 26); }
        public static string att() { return CachedStrings[260] ?? DecodeAndCache(260, 7596, 25); }
        public static string atu() { return CachedStrings[261] ?? DecodeAndCache(261, 7621, 23); }
        public static string atv() { return CachedStrings[262] ?? DecodeAndCache(262, 7644, 22); }
        public static string atw() { return CachedStrings[263] ?? DecodeAndCache(263, 7666, 21); }
        public static string atx() { return CachedStrings[264] ?? DecodeAndCache(264, 7687, 19); }
        public static string aty() { return CachedStrings[265] ?? DecodeAndCache(265, 7706, 24); }
        public static string atz() { return CachedStrings[266] ?? DecodeAndCache(266, 7730, 23); }
        public static string aua() { return CachedStrings[267] ?? DecodeAndCache(267, 7753, 27); }
        public static string aub() { return CachedStrings[268] ?? DecodeAndCache(268, 7780, 14); }
        public static string auc() { return CachedStrings[269] ?? DecodeAndCache(269, 7794, 22); }
        public static string aud() { return CachedStrings[270] ?? DecodeAndCache(270, 7816, 25); }
        public static string aue() { return CachedStrings[271] ?? DecodeAndCache(271, 7841, 23); }
        public static string auf() { return CachedStrings[272] ?? DecodeAndCache(272, 7864, 31); }
        public static string aug() { return CachedStrings[273] ?? DecodeAndCache(273, 7895, 21); }
        public static string auh() { return CachedStrings[274] ?? DecodeAndCache(274, 7916, 22); }
        /// <summary>
        /// aui through aup, slots 275 to 282, all take 25 bytes, so their offsets step by 25 from
        /// 7938 to 8113. auq starts at 8113 + 25 = 8138 and takes 26 bytes.
        /// </summary>
        public static string aui() { return CachedStrings[275] ?? DecodeAndCache(275, 7938, 25); }
        public static string auj() { return CachedStrings[276] ?? DecodeAndCache(276, 7963, 25); }
        public static string auk() { return CachedStrings[277] ?? DecodeAndCache(277, 7988, 25); }
        public static string aul() { return CachedStrings[278] ?? DecodeAndCache(278, 8013, 25); }
        public static string aum() { return CachedStrings[279] ?? DecodeAndCache(279, 8038, 25); }
        public static string aun() { return CachedStrings[280] ?? DecodeAndCache(280, 8063, 25); }
        public static string auo() { return CachedStrings[281] ?? DecodeAndCache(281, 8088, 25); }
        public static string aup() { return CachedStrings[282] ?? DecodeAndCache(282, 8113, 25); }
        public static string auq() { return CachedStrings[283] ?? DecodeAndCache(283, 8138, 26); }
        public static string aur() { return CachedStrings[284] ?? DecodeAndCache(284, 8164, 26); }
        public static string aus() { return CachedStrings[285] ?? DecodeAndCache(285, 8190, 26); }
        public static string aut() { return CachedStrings[286] ?? DecodeAndCache(286, 8216, 26); }
        /// <summary>
        /// A 36-byte entry from 8242, ending at 8278, where auv begins.
        /// </summary>
        public static string auu() { return CachedStrings[287] ?? DecodeAndCache(287, 8242, 36); }
        public static string auv() { return CachedStrings[288] ?? DecodeAndCache(288, 8278, 21); }
        public static string auw() { return CachedStrings[289] ?? DecodeAndCache(289, 8299, 23); }
        public static string aux() { return CachedStrings[290] ?? DecodeAndCache(290, 8322, 24); }
        public static string auy() { return CachedStrings[291] ?? DecodeAndCache(291, 8346, 25); }
        public static string auz() { return CachedStrings[292] ?? DecodeAndCache(292, 8371, 23); }
        public static string ava() { return CachedStrings[293] ?? DecodeAndCache(293, 8394, 24); }
        public static string avb() { return CachedStrings[294] ?? DecodeAndCache(294, 8418, 22); }
        public static string avc() { return CachedStrings[295] ?? DecodeAndCache(295, 8440, 23); }
        public static string avd() { return CachedStrings[296] ?? DecodeAndCache(296, 8463, 26); }
        public static string ave() { return CachedStrings[297] ?? DecodeAndCache(297, 8489, 22); }
        public static string avf() { return CachedStrings[298] ?? DecodeAndCache(298, 8511, 24); }
        public static string avg() { return CachedStrings[299] ?? DecodeAndCache(299, 8535, 24); }
        public static string avh() { return CachedStrings[300] ?? DecodeAndCache(300, 8559, 32); }
        public static string avi() { return CachedStrings[301] ?? DecodeAndCache(301, 8591, 22); }
        public static string avj() { return CachedStrings[302] ?? DecodeAndCache(302, 8613, 19); }
        public static string avk() { return CachedStrings[303] ?? DecodeAndCache(303, 8632, 24); }
        public static string avl() { return CachedStrings[304] ?? DecodeAndCache(304, 8656, 27); }
        public static string avm() { return CachedStrings[305] ?? DecodeAndCache(305, 8683, 25); }
        public static string avn() { return CachedStrings[306] ?? DecodeAndCache(306, 8708, 19); }
        public static string avo() { return CachedStrings[307] ?? DecodeAndCache(307, 8727, 21); }
        public static string avp() { return CachedStrings[308] ?? DecodeAndCache(308, 8748, 21); }
        public static string avq() { return CachedStrings[309] ?? DecodeAndCache(309, 8769, 21); }
        public static string avr() { return CachedStrings[310] ?? DecodeAndCache(310, 8790, 21); }
        public static string avs() { return CachedStrings[311] ?? DecodeAndCache(311, 8811, 19); }
        public static string avt() { return CachedStrings[312] ?? DecodeAndCache(312, 8830, 32); }
        public static string avu() { return CachedStrings[313] ?? DecodeAndCache(313, 8862, 29); }
        public static string avv() { return CachedStrings[314] ?? DecodeAndCache(314, 8891, 31); }
        /// <summary>
        /// avw and avx take 36 bytes each: 8922 + 36 = 8958 and 8958 + 36 = 8994, where avy starts.
        /// </summary>
        public static string avw() { return CachedStrings[315] ?? DecodeAndCache(315, 8922, 36); }
        public static string avx() { return CachedStrings[316] ?? DecodeAndCache(316, 8958, 36); }
        public static string avy() { return CachedStrings[317] ?? DecodeAndCache(317, 8994, 31); }
        public static string avz() { return CachedStrings[318] ?? DecodeAndCache(318, 9025, 27); }
        public static string awa() { return CachedStrings[319] ?? DecodeAndCache(319, 9052, 31); }
        public static string awb() { return CachedStrings[320] ?? DecodeAndCache(320, 9083, 34); }
        public static string awc() { return CachedStrings[321] ?? DecodeAndCache(321, 9117, 27); }
        public static string awd() { return CachedStrings[322] ?? DecodeAndCache(322, 9144, 33); }
        public static string awe() { return CachedStrings[323] ?? DecodeAndCache(323, 9177, 29); }
        public static string awf() { return CachedStrings[324] ?? DecodeAndCache(324, 9206, 32); }
        public static string awg() { return CachedStrings[325] ?? DecodeAndCache(325, 9238, 27); }
        public static string awh() { return CachedStrings[326] ?? DecodeAndCache(326, 9265, 30); }
        public static string awi() { return CachedStrings[327] ?? DecodeAndCache(327, 9295, 24); }
        public static string awj() { return CachedStrings[328] ?? DecodeAndCache(328, 9319, 31); }
        /// <summary>
        /// awk covers 42 bytes, 9350 to 9391, so awl starts at 9392.
        /// </summary>
        public static string awk() { return CachedStrings[329] ?? DecodeAndCache(329, 9350, 42); }
        public static string awl() { return CachedStrings[330] ?? DecodeAndCache(330, 9392, 30); }
        public static string awm() { return CachedStrings[331] ?? DecodeAndCache(331, 9422, 32); }
        public static string awn() { return CachedStrings[332] ?? DecodeAndCache(332, 9454, 28); }
        public static string awo() { return CachedStrings[333] ?? DecodeAndCache(333, 9482, 39); }
        public static string awp() { return CachedStrings[334] ?? DecodeAndCache(334, 9521, 44); }
        public static string awq() { return CachedStrings[335] ?? DecodeAndCache(335, 9565, 27); }
        public static string awr() { return CachedStrings[336] ?? DecodeAndCache(336, 9592, 26); }
        public static string aws() { return CachedStrings[337] ?? DecodeAndCache(337, 9618, 28); }
        public static string awt() { return CachedStrings[338] ?? DecodeAndCache(338, 9646, 33); }
        public static string awu() { return CachedStrings[339] ?? DecodeAndCache(339, 9679, 40); }
        public static string awv() { return CachedStrings[340] ?? DecodeAndCache(340, 9719, 30); }
        public static string aww() { return CachedStrings[341] ?? DecodeAndCache(341, 9749, 23); }
        public static string awx() { return CachedStrings[342] ?? DecodeAndCache(342, 9772, 28); }
        public static string awy() { return CachedStrings[343] ?? DecodeAndCache(343, 9800, 18); }
        /// <summary>
        /// awz and axa take 15 bytes each: 9818 + 15 = 9833 and 9833 + 15 = 9848, where axb starts.
        /// </summary>
        public static string awz() { return CachedStrings[344] ?? DecodeAndCache(344, 9818, 15); }
        public static string axa() { return CachedStrings[345] ?? DecodeAndCache(345, 9833, 15); }
        public static string axb() { return CachedStrings[346] ?? DecodeAndCache(346, 9848, 20); }
        public static string axc() { return CachedStrings[347] ?? DecodeAndCache(347, 9868, 18); }
        public static string axd() { return CachedStrings[348] ?? DecodeAndCache(348, 9886, 22); }
        public static string axe() { return CachedStrings[349] ?? DecodeAndCache(349, 9908, 23); }
        public static string axf() { return CachedStrings[350] ?? DecodeAndCache(350, 9931, 18); }
        public static string axg() { return CachedStrings[351] ?? DecodeAndCache(351, 9949, 15); }
        /// <summary>
        /// The last entry, slot 352, covers bytes 9964 to 9979. A getter added after it would take
        /// slot 353 and offset 9964 + 16 = 9980. Its offset + length must stay within 16556, and
        /// its index must stay below 831.
        /// </summary>
        public static string axh() { return CachedStrings[352] ?? DecodeAndCache(352, 9964, 16); }
    }
}
