/*
 * Hands out one string per slot, 704 through 830, from the shared CachedStrings array; each slot
 * has its own static accessor. Each accessor returns the array entry when it is not null, and
 * otherwise returns the result of DecodeAndCache, called with three integers: the slot number, a
 * starting value and a count. The ranges these accessors describe lie end to end: each second
 * argument equals the previous accessor's second plus third. So the 127 ranges cover one unbroken
 * span from 0x3846 (14406) to 16555, with no gap or overlap. Whether a later call finds the slot
 * already filled depends on what DecodeAndCache does with it.
 */
namespace App.Strings
{
    using System.Runtime.CompilerServices;

    internal partial class StringTable
    {
        /// <summary>
        /// The method number, the array index and DecodeAndCache's first argument are the same
        /// value in every accessor here, written in decimal or hex. A copy that changed one of the
        /// three without the others would test one slot while passing a different slot number on.
        /// </summary>
        public static string GetString704()
        {
            // The ?? operator calls DecodeAndCache only when CachedStrings[704] is null, and
            // returns whatever that call returns, even null. CachedStrings must already refer to
            // an array of at least 831 elements, or this lookup throws. The range begins at 0x3846
            // (14406) with count 5 and so ends before 14411, which is 0x384b, the start of
            // GetString705.
            return (CachedStrings[704] ?? DecodeAndCache(704, 0x3846, 5));
        }

        public static string GetString705()
        {
            // The chaining rule checked once: 0x384b + 7 = 0x3852, the start passed by
            // GetString706. Inserting, removing or resizing a range in the middle requires
            // shifting every later start by the same amount.
            return (CachedStrings[705] ?? DecodeAndCache(705, 0x384b, 7));
        }

        public static string GetString706()
        {
            // 0x3852 (14418) plus 0xe (14) gives 0x3860 (14432), the next start. Counts mix
            // decimal and hex literals, so 0xe here is the same kind of value as the 11 on the
            // next accessor.
            return (CachedStrings[706] ?? DecodeAndCache(706, 0x3852, 0xe));
        }

        public static string GetString707()
        {
            return (CachedStrings[707] ?? DecodeAndCache(707, 0x3860, 11));
        }

        public static string GetString708()
        {
            // 0x386b plus 12 is 0x3877, where slot 709 begins.
            return (CachedStrings[708] ?? DecodeAndCache(708, 0x386b, 12));
        }

        public static string GetString709()
        {
            return (CachedStrings[709] ?? DecodeAndCache(709, 0x3877, 11));
        }

        public static string GetString710()
        {
            return (CachedStrings[710] ?? DecodeAndCache(710, 0x3882, 5));
        }

        public static string GetString711()
        {
            return (CachedStrings[711] ?? DecodeAndCache(711, 0x3887, 6));
        }

        public static string GetString712()
        {
            // Count 0x11 is 17: 0x388d + 17 = 0x389e, the start for GetString713.
            return (CachedStrings[712] ?? DecodeAndCache(712, 0x388d, 0x11));
        }

        public static string GetString713()
        {
            return (CachedStrings[713] ?? DecodeAndCache(713, 0x389e, 11));
        }

        public static string GetString714()
        {
            return (CachedStrings[714] ?? DecodeAndCache(714, 0x38a9, 8));
        }

        public static string GetString715()
        {
            return (CachedStrings[715] ?? DecodeAndCache(715, 0x38b1, 11));
        }

        public static string GetString716()
        {
            return (CachedStrings[716] ?? DecodeAndCache(716, 0x38bc, 5));
        }

        public static string GetString717()
        {
            // From here most slot indexes are written in hex. 0x2cd is 717, matching the method
            // name, and it appears both in the array lookup and as DecodeAndCache's first
            // argument.
            return (CachedStrings[0x2cd] ?? DecodeAndCache(0x2cd, 0x38c1, 6));
        }

        public static string GetString718()
        {
            // 0x2ce is 718. Its range starts at 0x38c7 and runs 15 values to 0x38d6, where
            // GetString719 starts.
            return (CachedStrings[0x2ce] ?? DecodeAndCache(0x2ce, 0x38c7, 15));
        }

        public static string GetString719()
        {
            return (CachedStrings[0x2cf] ?? DecodeAndCache(0x2cf, 0x38d6, 11));
        }

        public static string GetString720()
        {
            // Decimal and hex index literals alternate: 720 is written in decimal while its
            // neighbours 0x2cf and 0x2d1 are hex. A search for a slot number should therefore try
            // both spellings.
            return (CachedStrings[720] ?? DecodeAndCache(720, 0x38e1, 6));
        }

        public static string GetString721()
        {
            return (CachedStrings[0x2d1] ?? DecodeAndCache(0x2d1, 0x38e7, 11));
        }

        public static string GetString722()
        {
            // 0x2d2 is 722. Its count of 5 moves the start from 0x38f2 to 0x38f7.
            return (CachedStrings[0x2d2] ?? DecodeAndCache(0x2d2, 0x38f2, 5));
        }

        public static string GetString723()
        {
            return (CachedStrings[0x2d3] ?? DecodeAndCache(0x2d3, 0x38f7, 8));
        }

        public static string GetString724()
        {
            return (CachedStrings[0x2d4] ?? DecodeAndCache(0x2d4, 0x38ff, 11));
        }

        public static string GetString725()
        {
            return (CachedStrings[0x2d5] ?? DecodeAndCache(0x2d5, 0x390a, 12));
        }

        public static string GetString726()
        {
            return (CachedStrings[0x2d6] ?? DecodeAndCache(0x2d6, 0x3916, 10));
        }

        public static string GetString727()
        {
            // Count 0x1f is 31: 0x3920 plus 31 is 0x393f, which GetString728 passes as its start.
            return (CachedStrings[0x2d7] ?? DecodeAndCache(0x2d7, 0x3920, 0x1f));
        }

        public static string GetString728()
        {
            return (CachedStrings[0x2d8] ?? DecodeAndCache(0x2d8, 0x393f, 0x12));
        }

        public static string GetString729()
        {
            return (CachedStrings[0x2d9] ?? DecodeAndCache(0x2d9, 0x3951, 12));
        }

        public static string GetString730()
        {
            // 730 is again decimal; 0x395d + 9 = 0x3966 for slot 0x2db (731).
            return (CachedStrings[730] ?? DecodeAndCache(730, 0x395d, 9));
        }

        public static string GetString731()
        {
            return (CachedStrings[0x2db] ?? DecodeAndCache(0x2db, 0x3966, 0x13));
        }

        public static string GetString732()
        {
            // Count 0x16 (22) takes 0x3979 to 0x398f. 0x15 (21) on the next accessor then reaches
            // 0x39a4.
            return (CachedStrings[0x2dc] ?? DecodeAndCache(0x2dc, 0x3979, 0x16));
        }

        public static string GetString733()
        {
            return (CachedStrings[0x2dd] ?? DecodeAndCache(0x2dd, 0x398f, 0x15));
        }

        public static string GetString734()
        {
            return (CachedStrings[0x2de] ?? DecodeAndCache(0x2de, 0x39a4, 40));
        }

        public static string GetString735()
        {
            return (CachedStrings[0x2df] ?? DecodeAndCache(0x2df, 0x39cc, 30));
        }

        public static string GetString736()
        {
            return (CachedStrings[0x2e0] ?? DecodeAndCache(0x2e0, 0x39ea, 0x1d));
        }

        public static string GetString737()
        {
            // Count 0x3b (59) runs from 0x3a07 to 0x3a42, which is 14855 to 14914 in decimal.
            return (CachedStrings[0x2e1] ?? DecodeAndCache(0x2e1, 0x3a07, 0x3b));
        }

        public static string GetString738()
        {
            // Slot 0x2e2 (738) has count 2, the second smallest in this file after the count 1 of
            // slot 830. It still moves the next start by exactly 2, to 0x3a44.
            return (CachedStrings[0x2e2] ?? DecodeAndCache(0x2e2, 0x3a42, 2));
        }

        public static string GetString739()
        {
            return (CachedStrings[0x2e3] ?? DecodeAndCache(0x2e3, 0x3a44, 0x23));
        }

        public static string GetString740()
        {
            return (CachedStrings[740] ?? DecodeAndCache(740, 0x3a67, 0x2f));
        }

        public static string GetString741()
        {
            return (CachedStrings[0x2e5] ?? DecodeAndCache(0x2e5, 0x3a96, 8));
        }

        public static string GetString742()
        {
            return (CachedStrings[0x2e6] ?? DecodeAndCache(0x2e6, 0x3a9e, 0x12));
        }

        public static string GetString743()
        {
            // 0x2e7 is 743: 0x3ab0 + 0x10 (16) = 0x3ac0.
            return (CachedStrings[0x2e7] ?? DecodeAndCache(0x2e7, 0x3ab0, 0x10));
        }

        public static string GetString744()
        {
            return (CachedStrings[0x2e8] ?? DecodeAndCache(0x2e8, 0x3ac0, 12));
        }

        public static string GetString745()
        {
            return (CachedStrings[0x2e9] ?? DecodeAndCache(0x2e9, 0x3acc, 0x10));
        }

        public static string GetString746()
        {
            return (CachedStrings[0x2ea] ?? DecodeAndCache(0x2ea, 0x3adc, 0x10));
        }

        public static string GetString747()
        {
            return (CachedStrings[0x2eb] ?? DecodeAndCache(0x2eb, 0x3aec, 12));
        }

        public static string GetString748()
        {
            return (CachedStrings[0x2ec] ?? DecodeAndCache(0x2ec, 0x3af8, 12));
        }

        public static string GetString749()
        {
            return (CachedStrings[0x2ed] ?? DecodeAndCache(0x2ed, 0x3b04, 12));
        }

        public static string GetString750()
        {
            // Count 0x26 (38) moves 0x3b10 to 0x3b36, which GetString751 uses.
            return (CachedStrings[750] ?? DecodeAndCache(750, 0x3b10, 0x26));
        }

        public static string GetString751()
        {
            return (CachedStrings[0x2ef] ?? DecodeAndCache(0x2ef, 0x3b36, 13));
        }

        public static string GetString752()
        {
            return (CachedStrings[0x2f0] ?? DecodeAndCache(0x2f0, 0x3b43, 5));
        }

        public static string GetString753()
        {
            // Starts change from hex to decimal here without a break in the chain. 0x3b43 (15171)
            // plus the 5 from GetString752 is 15176, the start passed for slot 0x2f1 (753).
            return (CachedStrings[0x2f1] ?? DecodeAndCache(0x2f1, 15176, 6));
        }

        public static string GetString754()
        {
            // 15176 + 6 = 15182. Each count is the distance to the next accessor's start, and this
            // holds at every adjacent pair in this file.
            return (CachedStrings[0x2f2] ?? DecodeAndCache(0x2f2, 15182, 5));
        }

        public static string GetString755()
        {
            return (CachedStrings[0x2f3] ?? DecodeAndCache(0x2f3, 15187, 6));
        }

        public static string GetString756()
        {
            return (CachedStrings[0x2f4] ?? DecodeAndCache(0x2f4, 15193, 14));
        }

        public static string GetString757()
        {
            return (CachedStrings[0x2f5] ?? DecodeAndCache(0x2f5, 15207, 10));
        }

        public static string GetString758()
        {
            return (CachedStrings[0x2f6] ?? DecodeAndCache(0x2f6, 15217, 12));
        }

        public static string GetString759()
        {
            return (CachedStrings[0x2f7] ?? DecodeAndCache(0x2f7, 15229, 15));
        }

        public static string GetString760()
        {
            return (CachedStrings[760] ?? DecodeAndCache(760, 15244, 12));
        }

        public static string GetString761()
        {
            return (CachedStrings[0x2f9] ?? DecodeAndCache(0x2f9, 15256, 0x11));
        }

        public static string GetString762()
        {
            // 0x2fa is 762: 15273 + 13 = 15286, and 0x13 (19) after that reaches 15305.
            return (CachedStrings[0x2fa] ?? DecodeAndCache(0x2fa, 15273, 13));
        }

        public static string GetString763()
        {
            return (CachedStrings[0x2fb] ?? DecodeAndCache(0x2fb, 15286, 0x13));
        }

        public static string GetString764()
        {
            return (CachedStrings[0x2fc] ?? DecodeAndCache(0x2fc, 15305, 0x10));
        }

        public static string GetString765()
        {
            return (CachedStrings[0x2fd] ?? DecodeAndCache(0x2fd, 15321, 12));
        }

        public static string GetString766()
        {
            return (CachedStrings[0x2fe] ?? DecodeAndCache(0x2fe, 15333, 8));
        }

        public static string GetString767()
        {
            return (CachedStrings[0x2ff] ?? DecodeAndCache(0x2ff, 15341, 11));
        }

        public static string GetString768()
        {
            return (CachedStrings[0x300] ?? DecodeAndCache(0x300, 15352, 10));
        }

        public static string GetString769()
        {
            // Count 40, written in decimal, moves the start from 15362 to 15402, the value
            // GetString770 passes.
            return (CachedStrings[0x301] ?? DecodeAndCache(0x301, 15362, 40));
        }

        public static string GetString770()
        {
            return (CachedStrings[770] ?? DecodeAndCache(770, 15402, 8));
        }

        public static string GetString771()
        {
            return (CachedStrings[0x303] ?? DecodeAndCache(0x303, 15410, 0x11));
        }

        public static string GetString772()
        {
            return (CachedStrings[0x304] ?? DecodeAndCache(0x304, 15427, 11));
        }

        public static string GetString773()
        {
            return (CachedStrings[0x305] ?? DecodeAndCache(0x305, 15438, 13));
        }

        public static string GetString774()
        {
            // Slots 0x306 to 0x308 (774 to 776) have counts 3, 4 and 4, so their starts are 15451,
            // 15454 and 15458, and 777 starts at 15462.
            return (CachedStrings[0x306] ?? DecodeAndCache(0x306, 15451, 3));
        }

        public static string GetString775()
        {
            return (CachedStrings[0x307] ?? DecodeAndCache(0x307, 15454, 4));
        }

        public static string GetString776()
        {
            return (CachedStrings[0x308] ?? DecodeAndCache(0x308, 15458, 4));
        }

        public static string GetString777()
        {
            return (CachedStrings[0x309] ?? DecodeAndCache(0x309, 15462, 7));
        }

        public static string GetString778()
        {
            return (CachedStrings[0x30a] ?? DecodeAndCache(0x30a, 15469, 11));
        }

        public static string GetString779()
        {
            return (CachedStrings[0x30b] ?? DecodeAndCache(0x30b, 15480, 11));
        }

        public static string GetString780()
        {
            // 0x20 is 32: 15491 + 32 = 15523, the start used by slot 0x30d (781).
            return (CachedStrings[780] ?? DecodeAndCache(780, 15491, 0x20));
        }

        public static string GetString781()
        {
            return (CachedStrings[0x30d] ?? DecodeAndCache(0x30d, 15523, 14));
        }

        public static string GetString782()
        {
            return (CachedStrings[0x30e] ?? DecodeAndCache(0x30e, 15537, 0x15));
        }

        public static string GetString783()
        {
            return (CachedStrings[0x30f] ?? DecodeAndCache(0x30f, 15558, 5));
        }

        public static string GetString784()
        {
            return (CachedStrings[0x310] ?? DecodeAndCache(0x310, 15563, 0x20));
        }

        public static string GetString785()
        {
            // 30 is written in decimal while its neighbours use 0x20 and 0x1d. 15595 + 30 = 15625
            // for GetString786.
            return (CachedStrings[0x311] ?? DecodeAndCache(0x311, 15595, 30));
        }

        public static string GetString786()
        {
            return (CachedStrings[0x312] ?? DecodeAndCache(0x312, 15625, 0x20));
        }

        public static string GetString787()
        {
            return (CachedStrings[0x313] ?? DecodeAndCache(0x313, 15657, 0x1d));
        }

        public static string GetString788()
        {
            return (CachedStrings[0x314] ?? DecodeAndCache(0x314, 15686, 0x1d));
        }

        public static string GetString789()
        {
            return (CachedStrings[0x315] ?? DecodeAndCache(0x315, 15715, 0x27));
        }

        public static string GetString790()
        {
            // Slot 790 is decimal between 0x315 and 0x317. 15754 + 0x25 (37) = 15791.
            return (CachedStrings[790] ?? DecodeAndCache(790, 15754, 0x25));
        }

        public static string GetString791()
        {
            return (CachedStrings[0x317] ?? DecodeAndCache(0x317, 15791, 0x26));
        }

        public static string GetString792()
        {
            // After counts 0x27, 0x25 and 0x26 (39, 37, 38), slot 0x318 (792) begins at 15829,
            // which is 15791 + 38.
            return (CachedStrings[0x318] ?? DecodeAndCache(0x318, 15829, 5));
        }

        public static string GetString793()
        {
            return (CachedStrings[0x319] ?? DecodeAndCache(0x319, 15834, 6));
        }

        public static string GetString794()
        {
            return (CachedStrings[0x31a] ?? DecodeAndCache(0x31a, 15840, 0x15));
        }

        public static string GetString795()
        {
            return (CachedStrings[0x31b] ?? DecodeAndCache(0x31b, 15861, 0x10));
        }

        public static string GetString796()
        {
            return (CachedStrings[0x31c] ?? DecodeAndCache(0x31c, 15877, 11));
        }

        public static string GetString797()
        {
            return (CachedStrings[0x31d] ?? DecodeAndCache(0x31d, 15888, 0x12));
        }

        public static string GetString798()
        {
            return (CachedStrings[0x31e] ?? DecodeAndCache(0x31e, 15906, 6));
        }

        public static string GetString799()
        {
            return (CachedStrings[0x31f] ?? DecodeAndCache(0x31f, 15912, 10));
        }

        public static string GetString800()
        {
            // 800 appears in decimal; 15922 + 0x12 (18) = 15940 for slot 0x321.
            return (CachedStrings[800] ?? DecodeAndCache(800, 15922, 0x12));
        }

        public static string GetString801()
        {
            return (CachedStrings[0x321] ?? DecodeAndCache(0x321, 15940, 7));
        }

        public static string GetString802()
        {
            return (CachedStrings[0x322] ?? DecodeAndCache(0x322, 15947, 6));
        }

        public static string GetString803()
        {
            return (CachedStrings[0x323] ?? DecodeAndCache(0x323, 15953, 14));
        }

        public static string GetString804()
        {
            return (CachedStrings[0x324] ?? DecodeAndCache(0x324, 15967, 7));
        }

        public static string GetString805()
        {
            return (CachedStrings[0x325] ?? DecodeAndCache(0x325, 15974, 13));
        }

        public static string GetString806()
        {
            return (CachedStrings[0x326] ?? DecodeAndCache(0x326, 15987, 7));
        }

        public static string GetString807()
        {
            // 15994 + 7 = 16001, where slot 0x328 (808) starts.
            return (CachedStrings[0x327] ?? DecodeAndCache(0x327, 15994, 7));
        }

        public static string GetString808()
        {
            return (CachedStrings[0x328] ?? DecodeAndCache(0x328, 16001, 15));
        }

        public static string GetString809()
        {
            return (CachedStrings[0x329] ?? DecodeAndCache(0x329, 16016, 0x12));
        }

        public static string GetString810()
        {
            return (CachedStrings[810] ?? DecodeAndCache(810, 16034, 7));
        }

        public static string GetString811()
        {
            // Slots 0x32b and 0x32c both have count 0x11 (17): 16041 to 16058 to 16075.
            return (CachedStrings[0x32b] ?? DecodeAndCache(0x32b, 16041, 0x11));
        }

        public static string GetString812()
        {
            return (CachedStrings[0x32c] ?? DecodeAndCache(0x32c, 16058, 0x11));
        }

        public static string GetString813()
        {
            return (CachedStrings[0x32d] ?? DecodeAndCache(0x32d, 16075, 5));
        }

        public static string GetString814()
        {
            return (CachedStrings[0x32e] ?? DecodeAndCache(0x32e, 16080, 0x1b));
        }

        public static string GetString815()
        {
            return (CachedStrings[0x32f] ?? DecodeAndCache(0x32f, 16107, 0x1a));
        }

        public static string GetString816()
        {
            // Count 0x35 (53) starting at 16133 ends at 16186, the start for slot 0x331.
            return (CachedStrings[0x330] ?? DecodeAndCache(0x330, 16133, 0x35));
        }

        public static string GetString817()
        {
            return (CachedStrings[0x331] ?? DecodeAndCache(0x331, 16186, 6));
        }

        public static string GetString818()
        {
            return (CachedStrings[0x332] ?? DecodeAndCache(0x332, 16192, 7));
        }

        public static string GetString819()
        {
            // The largest count in this file, 0x54 (84), spans 16199 up to 16283. GetString820
            // then adds 0x43 (67) to reach 16350.
            return (CachedStrings[0x333] ?? DecodeAndCache(0x333, 16199, 0x54));
        }

        public static string GetString820()
        {
            return (CachedStrings[820] ?? DecodeAndCache(820, 16283, 0x43));
        }

        public static string GetString821()
        {
            return (CachedStrings[0x335] ?? DecodeAndCache(0x335, 16350, 0x26));
        }

        public static string GetString822()
        {
            return (CachedStrings[0x336] ?? DecodeAndCache(0x336, 16388, 0x29));
        }

        public static string GetString823()
        {
            // 0x337 is 823: 16429 + 0x10 (16) = 16445.
            return (CachedStrings[0x337] ?? DecodeAndCache(0x337, 16429, 0x10));
        }

        public static string GetString824()
        {
            return (CachedStrings[0x338] ?? DecodeAndCache(0x338, 16445, 14));
        }

        public static string GetString825()
        {
            return (CachedStrings[0x339] ?? DecodeAndCache(0x339, 16459, 6));
        }

        public static string GetString826()
        {
            return (CachedStrings[0x33a] ?? DecodeAndCache(0x33a, 16465, 0x11));
        }

        public static string GetString827()
        {
            return (CachedStrings[0x33b] ?? DecodeAndCache(0x33b, 16482, 12));
        }

        public static string GetString828()
        {
            return (CachedStrings[0x33c] ?? DecodeAndCache(0x33c, 16494, 0x11));
        }

        public static string GetString829()
        {
            // 0x33d is 829: 16511 + 0x2c (44) = 16555.
            return (CachedStrings[0x33d] ?? DecodeAndCache(0x33d, 16511, 0x2c));
        }

        public static string GetString830()
        {
            // The last slot, 830, has count 1 at 16555, so this range ends the span. The 127
            // counts sum to 2150, which equals 16556 minus the first start, 14406.
            return (CachedStrings[830] ?? DecodeAndCache(830, 16555, 1));
        }
    }
}
