/*
 * Serves 351 text entries, slots 353 to 703, each through its own static accessor with no
 * parameters. Each accessor reads one element of the CachedStrings array and returns it when it is
 * not null. Otherwise it returns whatever DecodeAndCache produces when given the slot number, a
 * start offset and a length. The ranges sit back to back in slot order, starting at offset 9980
 * for 353 and ending where 703's twelve units finish at 14406. No accessor calls another, so they
 * can be called in any order. The only thing that ties an accessor to its entry is the three
 * literals in its body, not its name.
 */
using System.Runtime.InteropServices;

namespace App.Strings
{
using System.Resources;

internal partial class StringTable {

    /// <summary>
    /// Every accessor in this part checks its slot in CachedStrings and calls DecodeAndCache only
    /// when that slot is null, passing the same slot number, a start offset and a length into the
    /// encoded data. The slot number appears twice in each accessor, once as the array index and
    /// once as the first argument, and the two must always stay equal. Entries are packed end to
    /// end: each start offset is the previous entry's start plus its length. For example, 353
    /// covers 9980 to 9985 and 354 begins exactly at 9985. If one length changes without every
    /// later offset moving by the same amount, all the following entries read the wrong range.
    /// </summary>
    public static string axi() {
        // The ?? operator evaluates its right side only when the left side is null, so a slot that
        // already holds a string is returned without DecodeAndCache being called. The array is
        // indexed before anything else. If CachedStrings has fewer than 354 elements, this line
        // throws IndexOutOfRangeException before any decoding; if CachedStrings is null, it throws
        // NullReferenceException.
        return CachedStrings[353] ?? DecodeAndCache(353, 9980, 5);
    }
    
    /// <summary>
    /// This entry starts where 353's five units end (9980 + 5 = 9985). Its twelve units end at
    /// 9997, which is where 355 starts.
    /// </summary>
    public static string axj() {
        // The result of DecodeAndCache goes straight back to the caller with no check. If that
        // call returns null, the caller gets null, and the next call tests slot 354 again in the
        // same way.
        return CachedStrings[354] ?? DecodeAndCache(354, 9985, 12);
    }
    
    /// <summary>
    /// The name axk holds no slot number. For axi to ayn, the slot comes only from the two literals
    /// in the body, so moving or renaming one of these accessors does not change which entry it
    /// reads.
    /// </summary>
    public static string axk() {
        // This entry is a single unit long, covering 9997 to 9998, and 356 picks up at 9998.
        return CachedStrings[355] ?? DecodeAndCache(355, 9997, 1);
    }
    
    public static string axl() {
        // Starts at 9998, right after 355's single unit, and its seven units end at 10005, where
        // 357 begins. Miscounting a one-unit neighbour such as 355 by one would move this start by
        // one as well.
        return CachedStrings[356] ?? DecodeAndCache(356, 9998, 7);
    }
    
    public static string axm() {
        // Only the null test decides whether DecodeAndCache runs. Any non-null value already in
        // slot 357 is returned as it stands, whatever put it there.
        return CachedStrings[357] ?? DecodeAndCache(357, 10005, 5);
    }
    
    public static string axn() {
        // 358 and 360 are both eleven units long, with 359's five units between them. 10010 + 11 =
        // 10021 starts 359, 10021 + 5 = 10026 starts 360, and 10026 + 11 = 10037 starts 361.
        return CachedStrings[358] ?? DecodeAndCache(358, 10010, 11);
    }
    
    public static string axo() {
        return CachedStrings[359] ?? DecodeAndCache(359, 10021, 5);
    }
    
    public static string axp() {
        return CachedStrings[360] ?? DecodeAndCache(360, 10026, 11);
    }
    
    public static string axq() {
        // From 361 to 365, one-unit entries alternate with six-unit ones (1, 6, 1, 6, 1). The
        // starts run 10037, 10038, 10044, 10045 and 10051, and 366 follows at 10052.
        return CachedStrings[361] ?? DecodeAndCache(361, 10037, 1);
    }
    
    public static string axr() {
        return CachedStrings[362] ?? DecodeAndCache(362, 10038, 6);
    }
    
    public static string axs() {
        return CachedStrings[363] ?? DecodeAndCache(363, 10044, 1);
    }
    
    public static string axt() {
        return CachedStrings[364] ?? DecodeAndCache(364, 10045, 6);
    }
    
    public static string axu() {
        return CachedStrings[365] ?? DecodeAndCache(365, 10051, 1);
    }
    
    public static string axv() {
        // From 366 to 373 the lengths are 5, 4, 1, 4, 1, 2, 1 and 1. They carry the offset 10052,
        // 10057, 10061, 10062, 10066, 10067, 10069, 10070 and finally 10071, where 374 starts.
        return CachedStrings[366] ?? DecodeAndCache(366, 10052, 5);
    }
    
    public static string axw() {
        return CachedStrings[367] ?? DecodeAndCache(367, 10057, 4);
    }
    
    public static string axx() {
        return CachedStrings[368] ?? DecodeAndCache(368, 10061, 1);
    }
    
    public static string axy() {
        return CachedStrings[369] ?? DecodeAndCache(369, 10062, 4);
    }
    
    public static string axz() {
        return CachedStrings[370] ?? DecodeAndCache(370, 10066, 1);
    }
    
    public static string aya() {
        return CachedStrings[371] ?? DecodeAndCache(371, 10067, 2);
    }
    
    public static string ayb() {
        return CachedStrings[372] ?? DecodeAndCache(372, 10069, 1);
    }
    
    public static string ayc() {
        // 372 and 373 are single units at 10069 and 10070. Each still has its own index, its own
        // offset and its own cached value, so one cannot stand in for the other.
        return CachedStrings[373] ?? DecodeAndCache(373, 10070, 1);
    }
    
    public static string ayd() {
        // This entry covers fifteen units, from 10071 to 10086. Entry 375 starts at 10086, so a
        // different length here would shift 375 and everything after it.
        return CachedStrings[374] ?? DecodeAndCache(374, 10071, 15);
    }
    
    public static string aye() {
        return CachedStrings[375] ?? DecodeAndCache(375, 10086, 7);
    }
    
    public static string ayf() {
        // 376 takes seventeen units from 10093 and ends at 10110, where 377 begins. 377's sixteen
        // units then bring the offset to 10126 for 378.
        return CachedStrings[376] ?? DecodeAndCache(376, 10093, 17);
    }
    
    public static string ayg() {
        return CachedStrings[377] ?? DecodeAndCache(377, 10110, 16);
    }
    
    public static string ayh() {
        return CachedStrings[378] ?? DecodeAndCache(378, 10126, 5);
    }
    
    public static string ayi() {
        return CachedStrings[379] ?? DecodeAndCache(379, 10131, 7);
    }
    
    public static string ayj() {
        return CachedStrings[380] ?? DecodeAndCache(380, 10138, 11);
    }
    
    public static string ayk() {
        return CachedStrings[381] ?? DecodeAndCache(381, 10149, 4);
    }
    
    public static string ayl() {
        return CachedStrings[382] ?? DecodeAndCache(382, 10153, 4);
    }
    
    public static string aym() {
        return CachedStrings[383] ?? DecodeAndCache(383, 10157, 6);
    }
    
    public static string ayn() {
        // ayn is the last letter-named accessor in this run. Its nineteen units from 10163 end at
        // 10182, which is where LookupText385 starts.
        return CachedStrings[384] ?? DecodeAndCache(384, 10163, 19);
    }
    
    public static string LookupText385() {
        // From here the LookupText names carry a number. In each one, the number in the name, the
        // array index and the first argument all agree. A rename that changes only the number
        // would leave a name that no longer matches the slot it reads.
        return CachedStrings[385] ?? DecodeAndCache(385, 10182, 3);
    }
    
    /// <summary>
    /// Entries 386, 387 and 388 are one unit each at 10185, 10186 and 10187. Each keeps its own
    /// slot and its own offset even though their lengths match.
    /// </summary>
    public static string LookupText386() {
        return CachedStrings[386] ?? DecodeAndCache(386, 10185, 1);
    }
    
    public static string LookupText387() {
        return CachedStrings[387] ?? DecodeAndCache(387, 10186, 1);
    }
    
    public static string LookupText388() {
        return CachedStrings[388] ?? DecodeAndCache(388, 10187, 1);
    }
    
    public static string LookupText389() {
        // 389 takes four units from 10188, straight after the three one-unit entries, and 390
        // begins at 10192.
        return CachedStrings[389] ?? DecodeAndCache(389, 10188, 4);
    }
    
    public static string LookupText390() {
        return CachedStrings[390] ?? DecodeAndCache(390, 10192, 17);
    }
    
    public static string LookupText391() {
        return CachedStrings[391] ?? DecodeAndCache(391, 10209, 6);
    }
    
    public static string LookupText392() {
        // 392 covers 23 units, from 10215 to 10238. Long and short lengths are mixed between 390
        // and 404; for example, 394 and 395 are 19 units each (10245 to 10264 to 10283). No fixed
        // stride reproduces these offsets, so each one has to be summed in turn.
        return CachedStrings[392] ?? DecodeAndCache(392, 10215, 23);
    }
    
    public static string LookupText393() {
        return CachedStrings[393] ?? DecodeAndCache(393, 10238, 7);
    }
    
    public static string LookupText394() {
        return CachedStrings[394] ?? DecodeAndCache(394, 10245, 19);
    }
    
    public static string LookupText395() {
        return CachedStrings[395] ?? DecodeAndCache(395, 10264, 19);
    }
    
    public static string LookupText396() {
        return CachedStrings[396] ?? DecodeAndCache(396, 10283, 8);
    }
    
    public static string LookupText397() {
        // At 25 units, 397 is the longest entry from 385 to 426. It covers 10291 to 10316, and 398
        // starts at 10316.
        return CachedStrings[397] ?? DecodeAndCache(397, 10291, 25);
    }
    
    public static string LookupText398() {
        return CachedStrings[398] ?? DecodeAndCache(398, 10316, 9);
    }
    
    public static string LookupText399() {
        return CachedStrings[399] ?? DecodeAndCache(399, 10325, 23);
    }
    
    public static string LookupText400() {
        return CachedStrings[400] ?? DecodeAndCache(400, 10348, 18);
    }
    
    public static string LookupText401() {
        return CachedStrings[401] ?? DecodeAndCache(401, 10366, 7);
    }
    
    public static string LookupText402() {
        return CachedStrings[402] ?? DecodeAndCache(402, 10373, 24);
    }
    
    public static string LookupText403() {
        return CachedStrings[403] ?? DecodeAndCache(403, 10397, 8);
    }
    
    public static string LookupText404() {
        return CachedStrings[404] ?? DecodeAndCache(404, 10405, 21);
    }
    
    public static string LookupText405() {
        return CachedStrings[405] ?? DecodeAndCache(405, 10426, 15);
    }
    
    public static string LookupText406() {
        return CachedStrings[406] ?? DecodeAndCache(406, 10441, 12);
    }
    
    public static string LookupText407() {
        // 407 is only two units long at 10453, between the twelve-unit entries 406 and 408. 10441
        // + 12 = 10453, 10453 + 2 = 10455, and 408 then runs to 10467.
        return CachedStrings[407] ?? DecodeAndCache(407, 10453, 2);
    }
    
    public static string LookupText408() {
        return CachedStrings[408] ?? DecodeAndCache(408, 10455, 12);
    }
    
    public static string LookupText409() {
        return CachedStrings[409] ?? DecodeAndCache(409, 10467, 16);
    }
    
    public static string LookupText410() {
        return CachedStrings[410] ?? DecodeAndCache(410, 10483, 4);
    }
    
    public static string LookupText411() {
        return CachedStrings[411] ?? DecodeAndCache(411, 10487, 15);
    }
    
    public static string LookupText412() {
        return CachedStrings[412] ?? DecodeAndCache(412, 10502, 14);
    }
    
    public static string LookupText413() {
        return CachedStrings[413] ?? DecodeAndCache(413, 10516, 2);
    }
    
    public static string LookupText414() {
        return CachedStrings[414] ?? DecodeAndCache(414, 10518, 7);
    }
    
    public static string LookupText415() {
        return CachedStrings[415] ?? DecodeAndCache(415, 10525, 6);
    }
    
    public static string LookupText416() {
        // 415 and 416 are six units each, at 10525 and 10531. 416 ends at 10537, where 417 begins.
        return CachedStrings[416] ?? DecodeAndCache(416, 10531, 6);
    }
    
    public static string LookupText417() {
        return CachedStrings[417] ?? DecodeAndCache(417, 10537, 3);
    }
    
    public static string LookupText418() {
        return CachedStrings[418] ?? DecodeAndCache(418, 10540, 8);
    }
    
    public static string LookupText419() {
        // 418 and 419 are eight units each, at 10540 and 10548. 419 ends at 10556, the start of
        // 420.
        return CachedStrings[419] ?? DecodeAndCache(419, 10548, 8);
    }
    
    public static string LookupText420() {
        return CachedStrings[420] ?? DecodeAndCache(420, 10556, 7);
    }
    
    public static string LookupText421() {
        return CachedStrings[421] ?? DecodeAndCache(421, 10563, 4);
    }
    
    public static string LookupText422() {
        return CachedStrings[422] ?? DecodeAndCache(422, 10567, 7);
    }
    
    public static string LookupText423() {
        return CachedStrings[423] ?? DecodeAndCache(423, 10574, 6);
    }
    
    public static string LookupText424() {
        return CachedStrings[424] ?? DecodeAndCache(424, 10580, 3);
    }
    
    public static string LookupText425() {
        return CachedStrings[425] ?? DecodeAndCache(425, 10583, 5);
    }
    
    public static string LookupText426() {
        // 426's three units from 10588 end at 10591, where the first of the three ten-unit entries
        // begins.
        return CachedStrings[426] ?? DecodeAndCache(426, 10588, 3);
    }
    
    /// <summary>
    /// Entries 427, 428 and 429 are all ten units long, at 10591, 10601 and 10611. Equal lengths
    /// say nothing about equal texts, because each reads its own range.
    /// </summary>
    public static string LookupText427() {
        return CachedStrings[427] ?? DecodeAndCache(427, 10591, 10);
    }
    
    public static string LookupText428() {
        return CachedStrings[428] ?? DecodeAndCache(428, 10601, 10);
    }
    
    public static string LookupText429() {
        return CachedStrings[429] ?? DecodeAndCache(429, 10611, 10);
    }
    
    /// <summary>
    /// From 430 to 435 the lengths alternate between two and ten, so each pair advances the offset
    /// by twelve: 430 starts at 10621, 432 at 10633 and 434 at 10645.
    /// </summary>
    public static string LookupText430() {
        return CachedStrings[430] ?? DecodeAndCache(430, 10621, 2);
    }
    
    public static string LookupText431() {
        return CachedStrings[431] ?? DecodeAndCache(431, 10623, 10);
    }
    
    public static string LookupText432() {
        return CachedStrings[432] ?? DecodeAndCache(432, 10633, 2);
    }
    
    public static string LookupText433() {
        return CachedStrings[433] ?? DecodeAndCache(433, 10635, 10);
    }
    
    public static string LookupText434() {
        return CachedStrings[434] ?? DecodeAndCache(434, 10645, 2);
    }
    
    public static string LookupText435() {
        return CachedStrings[435] ?? DecodeAndCache(435, 10647, 10);
    }
    
    public static string LookupText436() {
        // The two-and-ten pairs end with 435 at 10647 + 10 = 10657. Lengths 7, 3, 5 and 4 for 436
        // to 439 then carry the offset through 10664, 10667 and 10672 to 10676, where the
        // two-and-four pairs begin.
        return CachedStrings[436] ?? DecodeAndCache(436, 10657, 7);
    }
    
    public static string LookupText437() {
        return CachedStrings[437] ?? DecodeAndCache(437, 10664, 3);
    }
    
    public static string LookupText438() {
        return CachedStrings[438] ?? DecodeAndCache(438, 10667, 5);
    }
    
    public static string LookupText439() {
        return CachedStrings[439] ?? DecodeAndCache(439, 10672, 4);
    }
    
    /// <summary>
    /// From 440 to 477 the lengths alternate between two and four, so each pair advances the offset
    /// by six. For example, 440 starts at 10676, 442 at 10682, and eighteen pairs later 476 starts
    /// at 10676 + 108 = 10784.
    /// </summary>
    public static string LookupText440() {
        return CachedStrings[440] ?? DecodeAndCache(440, 10676, 2);
    }
    
    public static string LookupText441() {
        return CachedStrings[441] ?? DecodeAndCache(441, 10678, 4);
    }
    
    public static string LookupText442() {
        return CachedStrings[442] ?? DecodeAndCache(442, 10682, 2);
    }
    
    public static string LookupText443() {
        return CachedStrings[443] ?? DecodeAndCache(443, 10684, 4);
    }
    
    public static string LookupText444() {
        return CachedStrings[444] ?? DecodeAndCache(444, 10688, 2);
    }
    
    public static string LookupText445() {
        return CachedStrings[445] ?? DecodeAndCache(445, 10690, 4);
    }
    
    public static string LookupText446() {
        return CachedStrings[446] ?? DecodeAndCache(446, 10694, 2);
    }
    
    public static string LookupText447() {
        return CachedStrings[447] ?? DecodeAndCache(447, 10696, 4);
    }
    
    public static string LookupText448() {
        return CachedStrings[448] ?? DecodeAndCache(448, 10700, 2);
    }
    
    public static string LookupText449() {
        return CachedStrings[449] ?? DecodeAndCache(449, 10702, 4);
    }
    
    public static string LookupText450() {
        return CachedStrings[450] ?? DecodeAndCache(450, 10706, 2);
    }
    
    public static string LookupText451() {
        return CachedStrings[451] ?? DecodeAndCache(451, 10708, 4);
    }
    
    public static string LookupText452() {
        return CachedStrings[452] ?? DecodeAndCache(452, 10712, 2);
    }
    
    public static string LookupText453() {
        return CachedStrings[453] ?? DecodeAndCache(453, 10714, 4);
    }
    
    public static string LookupText454() {
        return CachedStrings[454] ?? DecodeAndCache(454, 10718, 2);
    }
    
    public static string LookupText455() {
        return CachedStrings[455] ?? DecodeAndCache(455, 10720, 4);
    }
    
    public static string LookupText456() {
        return CachedStrings[456] ?? DecodeAndCache(456, 10724, 2);
    }
    
    public static string LookupText457() {
        return CachedStrings[457] ?? DecodeAndCache(457, 10726, 4);
    }
    
    public static string LookupText458() {
        return CachedStrings[458] ?? DecodeAndCache(458, 10730, 2);
    }
    
    public static string LookupText459() {
        return CachedStrings[459] ?? DecodeAndCache(459, 10732, 4);
    }
    
    public static string LookupText460() {
        return CachedStrings[460] ?? DecodeAndCache(460, 10736, 2);
    }
    
    public static string LookupText461() {
        return CachedStrings[461] ?? DecodeAndCache(461, 10738, 4);
    }
    
    public static string LookupText462() {
        return CachedStrings[462] ?? DecodeAndCache(462, 10742, 2);
    }
    
    public static string LookupText463() {
        return CachedStrings[463] ?? DecodeAndCache(463, 10744, 4);
    }
    
    public static string LookupText464() {
        return CachedStrings[464] ?? DecodeAndCache(464, 10748, 2);
    }
    
    public static string LookupText465() {
        return CachedStrings[465] ?? DecodeAndCache(465, 10750, 4);
    }
    
    public static string LookupText466() {
        return CachedStrings[466] ?? DecodeAndCache(466, 10754, 2);
    }
    
    public static string LookupText467() {
        return CachedStrings[467] ?? DecodeAndCache(467, 10756, 4);
    }
    
    public static string LookupText468() {
        return CachedStrings[468] ?? DecodeAndCache(468, 10760, 2);
    }
    
    public static string LookupText469() {
        return CachedStrings[469] ?? DecodeAndCache(469, 10762, 4);
    }
    
    public static string LookupText470() {
        return CachedStrings[470] ?? DecodeAndCache(470, 10766, 2);
    }
    
    public static string LookupText471() {
        return CachedStrings[471] ?? DecodeAndCache(471, 10768, 4);
    }
    
    public static string LookupText472() {
        return CachedStrings[472] ?? DecodeAndCache(472, 10772, 2);
    }
    
    public static string LookupText473() {
        return CachedStrings[473] ?? DecodeAndCache(473, 10774, 4);
    }
    
    public static string LookupText474() {
        return CachedStrings[474] ?? DecodeAndCache(474, 10778, 2);
    }
    
    public static string LookupText475() {
        return CachedStrings[475] ?? DecodeAndCache(475, 10780, 4);
    }
    
    public static string LookupText476() {
        return CachedStrings[476] ?? DecodeAndCache(476, 10784, 2);
    }
    
    public static string LookupText477() {
        // 477 closes the two-and-four run. It starts at 10784 + 2 = 10786, and its four units end
        // at 10790, where 478 begins.
        return CachedStrings[477] ?? DecodeAndCache(477, 10786, 4);
    }
    
    /// <summary>
    /// This entry is 48 units long, from 10790 to 10838, which ends the run of short alternating
    /// entries above it.
    /// </summary>
    public static string LookupText478() {
        return CachedStrings[478] ?? DecodeAndCache(478, 10790, 48);
    }
    
    /// <summary>
    /// This is one of the longest entries in this part, at 130 units. It covers 10838 to 10968, and
    /// 480 starts at 10968.
    /// </summary>
    public static string LookupText479() {
        return CachedStrings[479] ?? DecodeAndCache(479, 10838, 130);
    }
    
    public static string LookupText480() {
        // 480 starts at 10968, immediately after the 130-unit entry. Lengths 3, 4 and 16 for 480
        // to 482 take the offset through 10971 and 10975 to 10991, the start of 483.
        return CachedStrings[480] ?? DecodeAndCache(480, 10968, 3);
    }
    
    public static string LookupText481() {
        return CachedStrings[481] ?? DecodeAndCache(481, 10971, 4);
    }
    
    public static string LookupText482() {
        return CachedStrings[482] ?? DecodeAndCache(482, 10975, 16);
    }
    
    public static string LookupText483() {
        return CachedStrings[483] ?? DecodeAndCache(483, 10991, 6);
    }
    
    public static string LookupText484() {
        return CachedStrings[484] ?? DecodeAndCache(484, 10997, 4);
    }
    
    public static string LookupText485() {
        return CachedStrings[485] ?? DecodeAndCache(485, 11001, 6);
    }
    
    public static string LookupText486() {
        return CachedStrings[486] ?? DecodeAndCache(486, 11007, 5);
    }
    
    public static string LookupText487() {
        return CachedStrings[487] ?? DecodeAndCache(487, 11012, 13);
    }
    
    public static string LookupText488() {
        // 487 and 488 are thirteen units each, at 11012 and 11025. 488 ends at 11038, where 489
        // begins.
        return CachedStrings[488] ?? DecodeAndCache(488, 11025, 13);
    }
    
    public static string LookupText489() {
        return CachedStrings[489] ?? DecodeAndCache(489, 11038, 10);
    }
    
    public static string LookupText490() {
        return CachedStrings[490] ?? DecodeAndCache(490, 11048, 9);
    }
    
    public static string LookupText491() {
        // Lengths 8, 8, 9, 10 and 10 for 491 to 495 run from 11057 to 11102. Three five-unit
        // entries follow at 11102, 11107 and 11112.
        return CachedStrings[491] ?? DecodeAndCache(491, 11057, 8);
    }
    
    public static string LookupText492() {
        return CachedStrings[492] ?? DecodeAndCache(492, 11065, 8);
    }
    
    public static string LookupText493() {
        return CachedStrings[493] ?? DecodeAndCache(493, 11073, 9);
    }
    
    public static string LookupText494() {
        return CachedStrings[494] ?? DecodeAndCache(494, 11082, 10);
    }
    
    public static string LookupText495() {
        return CachedStrings[495] ?? DecodeAndCache(495, 11092, 10);
    }
    
    public static string LookupText496() {
        return CachedStrings[496] ?? DecodeAndCache(496, 11102, 5);
    }
    
    public static string LookupText497() {
        return CachedStrings[497] ?? DecodeAndCache(497, 11107, 5);
    }
    
    public static string LookupText498() {
        return CachedStrings[498] ?? DecodeAndCache(498, 11112, 5);
    }
    
    public static string LookupText499() {
        // After the run of short entries, 499 jumps to 24 units. It starts at 11117, which is
        // 11112 + 5, and ends at 11141.
        return CachedStrings[499] ?? DecodeAndCache(499, 11117, 24);
    }
    
    public static string LookupText500() {
        return CachedStrings[500] ?? DecodeAndCache(500, 11141, 11);
    }
    
    public static string LookupText501() {
        return CachedStrings[501] ?? DecodeAndCache(501, 11152, 15);
    }
    
    public static string LookupText502() {
        return CachedStrings[502] ?? DecodeAndCache(502, 11167, 21);
    }
    
    public static string LookupText503() {
        // From 502 to 505 the lengths shrink: 21, 18, 17, 16. The starts are 11167, 11188, 11206
        // and 11223, and 506 begins at 11223 + 16 = 11239.
        return CachedStrings[503] ?? DecodeAndCache(503, 11188, 18);
    }
    
    public static string LookupText504() {
        return CachedStrings[504] ?? DecodeAndCache(504, 11206, 17);
    }
    
    public static string LookupText505() {
        return CachedStrings[505] ?? DecodeAndCache(505, 11223, 16);
    }
    
    public static string LookupText506() {
        return CachedStrings[506] ?? DecodeAndCache(506, 11239, 9);
    }
    
    public static string LookupText507() {
        return CachedStrings[507] ?? DecodeAndCache(507, 11248, 7);
    }
    
    /// <summary>
    /// This entry is 85 units long, from 11255 to 11340, which is where 509 starts.
    /// </summary>
    public static string LookupText508() {
        return CachedStrings[508] ?? DecodeAndCache(508, 11255, 85);
    }
    
    public static string LookupText509() {
        // 509 (44 units, 11340 to 11384) and 510 (50 units, 11384 to 11434) continue the long
        // entries that begin with 508.
        return CachedStrings[509] ?? DecodeAndCache(509, 11340, 44);
    }
    
    public static string LookupText510() {
        return CachedStrings[510] ?? DecodeAndCache(510, 11384, 50);
    }
    
    public static string LookupText511() {
        return CachedStrings[511] ?? DecodeAndCache(511, 11434, 27);
    }
    
    public static string LookupText512() {
        return CachedStrings[512] ?? DecodeAndCache(512, 11461, 26);
    }
    
    public static string LookupText513() {
        return CachedStrings[513] ?? DecodeAndCache(513, 11487, 25);
    }
    
    public static string LookupText514() {
        // 513 and 514 are 25 units each, at 11487 and 11512. 514 ends at 11537, where 515 starts.
        return CachedStrings[514] ?? DecodeAndCache(514, 11512, 25);
    }
    
    public static string LookupText515() {
        return CachedStrings[515] ?? DecodeAndCache(515, 11537, 21);
    }
    
    public static string LookupText516() {
        // 516's 32 units run from 11558 to 11590, the first of the two one-unit entries.
        return CachedStrings[516] ?? DecodeAndCache(516, 11558, 32);
    }
    
    /// <summary>
    /// Entries 517 and 518 are one unit each, at 11590 and 11591. Entry 519 then starts at 11592.
    /// </summary>
    public static string LookupText517() {
        return CachedStrings[517] ?? DecodeAndCache(517, 11590, 1);
    }
    
    public static string LookupText518() {
        return CachedStrings[518] ?? DecodeAndCache(518, 11591, 1);
    }
    
    public static string LookupText519() {
        // From 519 to 522 the lengths step down: 38, 35, 34, 33. The starts are 11592, 11630,
        // 11665 and 11699, and 523 starts at 11732.
        return CachedStrings[519] ?? DecodeAndCache(519, 11592, 38);
    }
    
    public static string LookupText520() {
        return CachedStrings[520] ?? DecodeAndCache(520, 11630, 35);
    }
    
    public static string LookupText521() {
        return CachedStrings[521] ?? DecodeAndCache(521, 11665, 34);
    }
    
    public static string LookupText522() {
        return CachedStrings[522] ?? DecodeAndCache(522, 11699, 33);
    }
    
    public static string LookupText523() {
        // The lengths 26, 59, 26, 59 repeat across 523 to 526, but the starts are 11732, 11758,
        // 11817 and 11843. Matching lengths never let two slots share a range, because every start
        // is the running total of the lengths before it.
        return CachedStrings[523] ?? DecodeAndCache(523, 11732, 26);
    }
    
    public static string LookupText524() {
        return CachedStrings[524] ?? DecodeAndCache(524, 11758, 59);
    }
    
    public static string LookupText525() {
        return CachedStrings[525] ?? DecodeAndCache(525, 11817, 26);
    }
    
    public static string LookupText526() {
        return CachedStrings[526] ?? DecodeAndCache(526, 11843, 59);
    }
    
    public static string LookupText527() {
        // 527 is 64 units, from 11902 to 11966. 528's 46 units then end at 12012.
        return CachedStrings[527] ?? DecodeAndCache(527, 11902, 64);
    }
    
    public static string LookupText528() {
        return CachedStrings[528] ?? DecodeAndCache(528, 11966, 46);
    }
    
    public static string LookupText529() {
        return CachedStrings[529] ?? DecodeAndCache(529, 12012, 14);
    }
    
    public static string LookupText530() {
        return CachedStrings[530] ?? DecodeAndCache(530, 12026, 20);
    }
    
    public static string LookupText531() {
        return CachedStrings[531] ?? DecodeAndCache(531, 12046, 10);
    }
    
    public static string LookupText532() {
        return CachedStrings[532] ?? DecodeAndCache(532, 12056, 6);
    }
    
    public static string LookupText533() {
        // 533 is 54 units, from 12062 to 12116, between 532's six units and 534's twenty.
        return CachedStrings[533] ?? DecodeAndCache(533, 12062, 54);
    }
    
    public static string LookupText534() {
        return CachedStrings[534] ?? DecodeAndCache(534, 12116, 20);
    }
    
    public static string LookupText535() {
        return CachedStrings[535] ?? DecodeAndCache(535, 12136, 11);
    }
    
    public static string LookupText536() {
        return CachedStrings[536] ?? DecodeAndCache(536, 12147, 4);
    }
    
    public static string LookupText537() {
        return CachedStrings[537] ?? DecodeAndCache(537, 12151, 35);
    }
    
    public static string LookupText538() {
        // 538 is 66 units, from 12186 to 12252. It is set between 537's 35 units and 539's seven,
        // and 540 starts at 12259.
        return CachedStrings[538] ?? DecodeAndCache(538, 12186, 66);
    }
    
    public static string LookupText539() {
        return CachedStrings[539] ?? DecodeAndCache(539, 12252, 7);
    }
    
    public static string LookupText540() {
        return CachedStrings[540] ?? DecodeAndCache(540, 12259, 63);
    }
    
    public static string LookupText541() {
        return CachedStrings[541] ?? DecodeAndCache(541, 12322, 49);
    }
    
    public static string LookupText542() {
        return CachedStrings[542] ?? DecodeAndCache(542, 12371, 19);
    }
    
    public static string LookupText543() {
        return CachedStrings[543] ?? DecodeAndCache(543, 12390, 45);
    }
    
    public static string LookupText544() {
        return CachedStrings[544] ?? DecodeAndCache(544, 12435, 8);
    }
    
    public static string LookupText545() {
        // 545 is 68 units, from 12443 to 12511. It sits between two eight-unit entries: 544 at
        // 12435 and 546 at 12511.
        return CachedStrings[545] ?? DecodeAndCache(545, 12443, 68);
    }
    
    public static string LookupText546() {
        return CachedStrings[546] ?? DecodeAndCache(546, 12511, 8);
    }
    
    public static string LookupText547() {
        return CachedStrings[547] ?? DecodeAndCache(547, 12519, 42);
    }
    
    public static string LookupText548() {
        return CachedStrings[548] ?? DecodeAndCache(548, 12561, 5);
    }
    
    public static string LookupText549() {
        return CachedStrings[549] ?? DecodeAndCache(549, 12566, 11);
    }
    
    public static string LookupText550() {
        return CachedStrings[550] ?? DecodeAndCache(550, 12577, 3);
    }
    
    public static string LookupText551() {
        // 550 and 551 are three units each, at 12577 and 12580. 552 begins at 12583.
        return CachedStrings[551] ?? DecodeAndCache(551, 12580, 3);
    }
    
    public static string LookupText552() {
        return CachedStrings[552] ?? DecodeAndCache(552, 12583, 4);
    }
    
    public static string LookupText553() {
        return CachedStrings[553] ?? DecodeAndCache(553, 12587, 5);
    }
    
    public static string LookupText554() {
        return CachedStrings[554] ?? DecodeAndCache(554, 12592, 7);
    }
    
    public static string LookupText555() {
        // Lengths 4, 5, 7 and 9 for 552 to 555 carry the offset from 12583 through 12587, 12592
        // and 12599 to 12608, the start of 556.
        return CachedStrings[555] ?? DecodeAndCache(555, 12599, 9);
    }
    
    public static string LookupText556() {
        return CachedStrings[556] ?? DecodeAndCache(556, 12608, 28);
    }
    
    public static string LookupText557() {
        return CachedStrings[557] ?? DecodeAndCache(557, 12636, 8);
    }
    
    public static string LookupText558() {
        return CachedStrings[558] ?? DecodeAndCache(558, 12644, 63);
    }
    
    public static string LookupText559() {
        return CachedStrings[559] ?? DecodeAndCache(559, 12707, 39);
    }
    
    public static string LookupText560() {
        return CachedStrings[560] ?? DecodeAndCache(560, 12746, 23);
    }
    
    public static string LookupText561() {
        // 561 is 88 units, from 12769 to 12857, ending exactly where the 108-unit entry 562
        // begins.
        return CachedStrings[561] ?? DecodeAndCache(561, 12769, 88);
    }
    
    /// <summary>
    /// This entry is 108 units long, from 12857 to 12965, which is where 563 starts.
    /// </summary>
    public static string LookupText562() {
        return CachedStrings[562] ?? DecodeAndCache(562, 12857, 108);
    }
    
    public static string LookupText563() {
        // 563 starts at 12965, right after the 108-unit entry, and its 40 units end at 13005.
        return CachedStrings[563] ?? DecodeAndCache(563, 12965, 40);
    }
    
    public static string LookupText564() {
        return CachedStrings[564] ?? DecodeAndCache(564, 13005, 4);
    }
    
    public static string bfm() {
        // bfm sits between LookupText564 and LookupText566 and reads slot 565, a single unit at
        // 13009. It is the only name from 385 to 632 without a number, so searching by name for
        // 565 does not find it.
        return CachedStrings[565] ?? DecodeAndCache(565, 13009, 1);
    }
    
    public static string LookupText566() {
        return CachedStrings[566] ?? DecodeAndCache(566, 13010, 2);
    }
    
    public static string LookupText567() {
        return CachedStrings[567] ?? DecodeAndCache(567, 13012, 34);
    }
    
    public static string LookupText568() {
        // 566 is two units at 13010, 567 is 34 units at 13012, and 568 is 20 units at 13046. 568
        // ends at 13066, where the 144-unit entry starts.
        return CachedStrings[568] ?? DecodeAndCache(568, 13046, 20);
    }
    
    /// <summary>
    /// This is the longest entry in this part, at 144 units. It covers 13066 to 13210, and 570
    /// starts at 13210.
    /// </summary>
    public static string LookupText569() {
        return CachedStrings[569] ?? DecodeAndCache(569, 13066, 144);
    }
    
    /// <summary>
    /// From 570 to 586 the lengths are mostly three and five in turn, but 576 and 577 are both
    /// three units long (13234 and 13237). Each offset therefore has to follow the actual lengths
    /// rather than a fixed stride.
    /// </summary>
    public static string LookupText570() {
        return CachedStrings[570] ?? DecodeAndCache(570, 13210, 3);
    }
    
    public static string LookupText571() {
        return CachedStrings[571] ?? DecodeAndCache(571, 13213, 5);
    }
    
    public static string LookupText572() {
        return CachedStrings[572] ?? DecodeAndCache(572, 13218, 3);
    }
    
    public static string LookupText573() {
        return CachedStrings[573] ?? DecodeAndCache(573, 13221, 5);
    }
    
    public static string LookupText574() {
        return CachedStrings[574] ?? DecodeAndCache(574, 13226, 3);
    }
    
    public static string LookupText575() {
        return CachedStrings[575] ?? DecodeAndCache(575, 13229, 5);
    }
    
    public static string LookupText576() {
        return CachedStrings[576] ?? DecodeAndCache(576, 13234, 3);
    }
    
    public static string LookupText577() {
        return CachedStrings[577] ?? DecodeAndCache(577, 13237, 3);
    }
    
    public static string LookupText578() {
        return CachedStrings[578] ?? DecodeAndCache(578, 13240, 5);
    }
    
    public static string LookupText579() {
        return CachedStrings[579] ?? DecodeAndCache(579, 13245, 3);
    }
    
    public static string LookupText580() {
        // 579 and 580 form a second pair of three-unit entries, at 13245 and 13248. The
        // three-and-five pattern therefore breaks twice, and 581 begins at 13251.
        return CachedStrings[580] ?? DecodeAndCache(580, 13248, 3);
    }
    
    public static string LookupText581() {
        return CachedStrings[581] ?? DecodeAndCache(581, 13251, 5);
    }
    
    public static string LookupText582() {
        return CachedStrings[582] ?? DecodeAndCache(582, 13256, 3);
    }
    
    public static string LookupText583() {
        return CachedStrings[583] ?? DecodeAndCache(583, 13259, 5);
    }
    
    public static string LookupText584() {
        return CachedStrings[584] ?? DecodeAndCache(584, 13264, 3);
    }
    
    public static string LookupText585() {
        return CachedStrings[585] ?? DecodeAndCache(585, 13267, 5);
    }
    
    public static string LookupText586() {
        // 586 is three units from 13272. It ends at 13275, where the two-and-three run starts.
        return CachedStrings[586] ?? DecodeAndCache(586, 13272, 3);
    }
    
    /// <summary>
    /// From 587 to 609 the lengths alternate between two and three, so each pair advances the
    /// offset by five. For example, 587 starts at 13275, 589 at 13280, and 609 at 13275 + 55 =
    /// 13330.
    /// </summary>
    public static string LookupText587() {
        return CachedStrings[587] ?? DecodeAndCache(587, 13275, 2);
    }
    
    public static string LookupText588() {
        return CachedStrings[588] ?? DecodeAndCache(588, 13277, 3);
    }
    
    public static string LookupText589() {
        return CachedStrings[589] ?? DecodeAndCache(589, 13280, 2);
    }
    
    public static string LookupText590() {
        return CachedStrings[590] ?? DecodeAndCache(590, 13282, 3);
    }
    
    public static string LookupText591() {
        return CachedStrings[591] ?? DecodeAndCache(591, 13285, 2);
    }
    
    public static string LookupText592() {
        return CachedStrings[592] ?? DecodeAndCache(592, 13287, 3);
    }
    
    public static string LookupText593() {
        return CachedStrings[593] ?? DecodeAndCache(593, 13290, 2);
    }
    
    public static string LookupText594() {
        return CachedStrings[594] ?? DecodeAndCache(594, 13292, 3);
    }
    
    public static string LookupText595() {
        return CachedStrings[595] ?? DecodeAndCache(595, 13295, 2);
    }
    
    public static string LookupText596() {
        return CachedStrings[596] ?? DecodeAndCache(596, 13297, 3);
    }
    
    public static string LookupText597() {
        return CachedStrings[597] ?? DecodeAndCache(597, 13300, 2);
    }
    
    public static string LookupText598() {
        return CachedStrings[598] ?? DecodeAndCache(598, 13302, 3);
    }
    
    public static string LookupText599() {
        return CachedStrings[599] ?? DecodeAndCache(599, 13305, 2);
    }
    
    public static string LookupText600() {
        return CachedStrings[600] ?? DecodeAndCache(600, 13307, 3);
    }
    
    public static string LookupText601() {
        return CachedStrings[601] ?? DecodeAndCache(601, 13310, 2);
    }
    
    public static string LookupText602() {
        return CachedStrings[602] ?? DecodeAndCache(602, 13312, 3);
    }
    
    public static string LookupText603() {
        return CachedStrings[603] ?? DecodeAndCache(603, 13315, 2);
    }
    
    public static string LookupText604() {
        return CachedStrings[604] ?? DecodeAndCache(604, 13317, 3);
    }
    
    public static string LookupText605() {
        return CachedStrings[605] ?? DecodeAndCache(605, 13320, 2);
    }
    
    public static string LookupText606() {
        return CachedStrings[606] ?? DecodeAndCache(606, 13322, 3);
    }
    
    public static string LookupText607() {
        return CachedStrings[607] ?? DecodeAndCache(607, 13325, 2);
    }
    
    public static string LookupText608() {
        return CachedStrings[608] ?? DecodeAndCache(608, 13327, 3);
    }
    
    public static string LookupText609() {
        return CachedStrings[609] ?? DecodeAndCache(609, 13330, 2);
    }
    
    /// <summary>
    /// Entries 610 and 611 break the two-and-three alternation, being two units each at 13332 and
    /// 13334. Entry 612 starts at 13336.
    /// </summary>
    public static string LookupText610() {
        return CachedStrings[610] ?? DecodeAndCache(610, 13332, 2);
    }
    
    public static string LookupText611() {
        return CachedStrings[611] ?? DecodeAndCache(611, 13334, 2);
    }
    
    public static string LookupText612() {
        // 612 is 25 units, from 13336 to 13361, between the short two-unit entries on either side.
        return CachedStrings[612] ?? DecodeAndCache(612, 13336, 25);
    }
    
    public static string LookupText613() {
        return CachedStrings[613] ?? DecodeAndCache(613, 13361, 2);
    }
    
    public static string LookupText614() {
        return CachedStrings[614] ?? DecodeAndCache(614, 13363, 1);
    }
    
    public static string LookupText615() {
        // 613, 614 and 615 have lengths 2, 1 and 2, at 13361, 13363 and 13364. 616 starts at
        // 13366.
        return CachedStrings[615] ?? DecodeAndCache(615, 13364, 2);
    }
    
    public static string LookupText616() {
        // 616 is 27 units, from 13366 to 13393, where the two one-unit entries begin.
        return CachedStrings[616] ?? DecodeAndCache(616, 13366, 27);
    }
    
    /// <summary>
    /// Entries 617 and 618 are one unit each, at 13393 and 13394. Entry 619 starts at 13395.
    /// </summary>
    public static string LookupText617() {
        return CachedStrings[617] ?? DecodeAndCache(617, 13393, 1);
    }
    
    public static string LookupText618() {
        return CachedStrings[618] ?? DecodeAndCache(618, 13394, 1);
    }
    
    public static string LookupText619() {
        return CachedStrings[619] ?? DecodeAndCache(619, 13395, 11);
    }
    
    public static string LookupText620() {
        return CachedStrings[620] ?? DecodeAndCache(620, 13406, 2);
    }
    
    public static string LookupText621() {
        return CachedStrings[621] ?? DecodeAndCache(621, 13408, 2);
    }
    
    public static string LookupText622() {
        return CachedStrings[622] ?? DecodeAndCache(622, 13410, 1);
    }
    
    public static string LookupText623() {
        // 619 takes eleven units from 13395 to 13406. 620 and 621 are two units each at 13406 and
        // 13408, 622 is one unit at 13410, and 623's three units from 13411 end at 13414.
        return CachedStrings[623] ?? DecodeAndCache(623, 13411, 3);
    }
    
    /// <summary>
    /// This entry is 82 units long, from 13414 to 13496, which is where 625 starts.
    /// </summary>
    public static string LookupText624() {
        return CachedStrings[624] ?? DecodeAndCache(624, 13414, 82);
    }
    
    public static string LookupText625() {
        return CachedStrings[625] ?? DecodeAndCache(625, 13496, 2);
    }
    
    public static string LookupText626() {
        // 625 and 626 are two units each, at 13496 and 13498. 627 starts at 13500.
        return CachedStrings[626] ?? DecodeAndCache(626, 13498, 2);
    }
    
    public static string LookupText627() {
        return CachedStrings[627] ?? DecodeAndCache(627, 13500, 14);
    }
    
    public static string LookupText628() {
        return CachedStrings[628] ?? DecodeAndCache(628, 13514, 13);
    }
    
    public static string LookupText629() {
        return CachedStrings[629] ?? DecodeAndCache(629, 13527, 18);
    }
    
    public static string LookupText630() {
        return CachedStrings[630] ?? DecodeAndCache(630, 13545, 21);
    }
    
    public static string LookupText631() {
        return CachedStrings[631] ?? DecodeAndCache(631, 13566, 17);
    }
    
    public static string LookupText632() {
        // Lengths 14, 13, 18, 21 and 17 for 627 to 631 run from 13500 to 13583. 632 takes the next
        // two units, ending at 13585.
        return CachedStrings[632] ?? DecodeAndCache(632, 13583, 2);
    }
    
    /// <summary>
    /// From bic (slot 633) to bkg (slot 689) the names are letters again, so only the literals tie
    /// each accessor to its slot. bic starts at 13585 and takes 22 units, ending at 13607.
    /// </summary>
    public static string bic() {
        return CachedStrings[633] ?? DecodeAndCache(633, 13585, 22);
    }
    
    public static string bid() {
        return CachedStrings[634] ?? DecodeAndCache(634, 13607, 14);
    }
    
    public static string bie() {
        return CachedStrings[635] ?? DecodeAndCache(635, 13621, 5);
    }
    
    public static string bif() {
        return CachedStrings[636] ?? DecodeAndCache(636, 13626, 38);
    }
    
    public static string big() {
        return CachedStrings[637] ?? DecodeAndCache(637, 13664, 44);
    }
    
    public static string bih() {
        // 636, 637 and 638 have lengths 38, 44 and 40, at 13626, 13664 and 13708. 639 starts at
        // 13748.
        return CachedStrings[638] ?? DecodeAndCache(638, 13708, 40);
    }
    
    public static string bii() {
        return CachedStrings[639] ?? DecodeAndCache(639, 13748, 24);
    }
    
    public static string bij() {
        return CachedStrings[640] ?? DecodeAndCache(640, 13772, 27);
    }
    
    public static string bik() {
        return CachedStrings[641] ?? DecodeAndCache(641, 13799, 4);
    }
    
    public static string bil() {
        return CachedStrings[642] ?? DecodeAndCache(642, 13803, 4);
    }
    
    public static string bim() {
        return CachedStrings[643] ?? DecodeAndCache(643, 13807, 4);
    }
    
    /// <summary>
    /// 641 to 644 are four units each, at 13799, 13803, 13807 and 13811, and the run ends at 13815.
    /// Each keeps its own slot even though the lengths match.
    /// </summary>
    public static string bin() {
        return CachedStrings[644] ?? DecodeAndCache(644, 13811, 4);
    }
    
    /// <summary>
    /// Entries 645 and 646 are one unit each, at 13815 and 13816. Entry 647 starts at 13817.
    /// </summary>
    public static string bio() {
        return CachedStrings[645] ?? DecodeAndCache(645, 13815, 1);
    }
    
    public static string bip() {
        return CachedStrings[646] ?? DecodeAndCache(646, 13816, 1);
    }
    
    public static string biq() {
        return CachedStrings[647] ?? DecodeAndCache(647, 13817, 4);
    }
    
    public static string bir() {
        return CachedStrings[648] ?? DecodeAndCache(648, 13821, 1);
    }
    
    public static string bis() {
        return CachedStrings[649] ?? DecodeAndCache(649, 13822, 8);
    }
    
    public static string bit() {
        // 649 and 650 are eight units each, at 13822 and 13830. 651 begins at 13838.
        return CachedStrings[650] ?? DecodeAndCache(650, 13830, 8);
    }
    
    public static string biu() {
        return CachedStrings[651] ?? DecodeAndCache(651, 13838, 4);
    }
    
    public static string biv() {
        return CachedStrings[652] ?? DecodeAndCache(652, 13842, 5);
    }
    
    public static string biw() {
        return CachedStrings[653] ?? DecodeAndCache(653, 13847, 7);
    }
    
    public static string bix() {
        return CachedStrings[654] ?? DecodeAndCache(654, 13854, 5);
    }
    
    public static string biy() {
        return CachedStrings[655] ?? DecodeAndCache(655, 13859, 6);
    }
    
    public static string biz() {
        return CachedStrings[656] ?? DecodeAndCache(656, 13865, 10);
    }
    
    public static string bja() {
        return CachedStrings[657] ?? DecodeAndCache(657, 13875, 6);
    }
    
    public static string bjb() {
        return CachedStrings[658] ?? DecodeAndCache(658, 13881, 24);
    }
    
    public static string bjc() {
        return CachedStrings[659] ?? DecodeAndCache(659, 13905, 23);
    }
    
    public static string bjd() {
        // 658, 659 and 660 have lengths 24, 23 and 24, at 13881, 13905 and 13928. 661 begins at
        // 13952.
        return CachedStrings[660] ?? DecodeAndCache(660, 13928, 24);
    }
    
    public static string bje() {
        return CachedStrings[661] ?? DecodeAndCache(661, 13952, 11);
    }
    
    public static string bjf() {
        // 661 and 662 are eleven units each, at 13952 and 13963. 663 begins at 13974.
        return CachedStrings[662] ?? DecodeAndCache(662, 13963, 11);
    }
    
    public static string bjg() {
        return CachedStrings[663] ?? DecodeAndCache(663, 13974, 8);
    }
    
    public static string bjh() {
        return CachedStrings[664] ?? DecodeAndCache(664, 13982, 15);
    }
    
    public static string bji() {
        return CachedStrings[665] ?? DecodeAndCache(665, 13997, 8);
    }
    
    public static string bjj() {
        return CachedStrings[666] ?? DecodeAndCache(666, 14005, 7);
    }
    
    public static string bjk() {
        return CachedStrings[667] ?? DecodeAndCache(667, 14012, 12);
    }
    
    public static string bjl() {
        return CachedStrings[668] ?? DecodeAndCache(668, 14024, 8);
    }
    
    public static string bjm() {
        return CachedStrings[669] ?? DecodeAndCache(669, 14032, 14);
    }
    
    public static string bjn() {
        return CachedStrings[670] ?? DecodeAndCache(670, 14046, 7);
    }
    
    public static string bjo() {
        return CachedStrings[671] ?? DecodeAndCache(671, 14053, 11);
    }
    
    public static string bjp() {
        return CachedStrings[672] ?? DecodeAndCache(672, 14064, 8);
    }
    
    public static string bjq() {
        return CachedStrings[673] ?? DecodeAndCache(673, 14072, 5);
    }
    
    public static string bjr() {
        return CachedStrings[674] ?? DecodeAndCache(674, 14077, 1);
    }
    
    public static string bjs() {
        return CachedStrings[675] ?? DecodeAndCache(675, 14078, 4);
    }
    
    public static string bjt() {
        return CachedStrings[676] ?? DecodeAndCache(676, 14082, 4);
    }
    
    public static string bju() {
        return CachedStrings[677] ?? DecodeAndCache(677, 14086, 3);
    }
    
    public static string bjv() {
        // Lengths 1, 4, 4, 3 and 1 for 674 to 678 step from 14077 through 14078, 14082, 14086 and
        // 14089 to 14090, where 679 starts.
        return CachedStrings[678] ?? DecodeAndCache(678, 14089, 1);
    }
    
    public static string bjw() {
        return CachedStrings[679] ?? DecodeAndCache(679, 14090, 5);
    }
    
    public static string bjx() {
        return CachedStrings[680] ?? DecodeAndCache(680, 14095, 5);
    }
    
    public static string bjy() {
        return CachedStrings[681] ?? DecodeAndCache(681, 14100, 4);
    }
    
    public static string bjz() {
        // bjz is 30 units, from 14104 to 14134, the longest from bjq to bkc.
        return CachedStrings[682] ?? DecodeAndCache(682, 14104, 30);
    }
    
    public static string bka() {
        return CachedStrings[683] ?? DecodeAndCache(683, 14134, 4);
    }
    
    public static string bkb() {
        return CachedStrings[684] ?? DecodeAndCache(684, 14138, 14);
    }
    
    public static string bkc() {
        return CachedStrings[685] ?? DecodeAndCache(685, 14152, 5);
    }
    
    /// <summary>
    /// Entries 686 and 687 are one unit each, at 14157 and 14158. Entry 688 then takes 36 units
    /// starting at 14159.
    /// </summary>
    public static string bkd() {
        return CachedStrings[686] ?? DecodeAndCache(686, 14157, 1);
    }
    
    public static string bke() {
        return CachedStrings[687] ?? DecodeAndCache(687, 14158, 1);
    }
    
    public static string bkf() {
        return CachedStrings[688] ?? DecodeAndCache(688, 14159, 36);
    }
    
    public static string bkg() {
        // bkg is the last letter-named accessor. Its 26 units from 14195 end at 14221, where
        // LookupText690 starts and the numbered names return.
        return CachedStrings[689] ?? DecodeAndCache(689, 14195, 26);
    }
    
    public static string LookupText690() {
        // 690 is 37 units, from 14221 to 14258. 691's twelve units then end at 14270.
        return CachedStrings[690] ?? DecodeAndCache(690, 14221, 37);
    }
    
    public static string LookupText691() {
        return CachedStrings[691] ?? DecodeAndCache(691, 14258, 12);
    }
    
    public static string LookupText692() {
        return CachedStrings[692] ?? DecodeAndCache(692, 14270, 6);
    }
    
    public static string LookupText693() {
        return CachedStrings[693] ?? DecodeAndCache(693, 14276, 14);
    }
    
    public static string LookupText694() {
        return CachedStrings[694] ?? DecodeAndCache(694, 14290, 6);
    }
    
    public static string LookupText695() {
        return CachedStrings[695] ?? DecodeAndCache(695, 14296, 11);
    }
    
    public static string LookupText696() {
        return CachedStrings[696] ?? DecodeAndCache(696, 14307, 17);
    }
    
    public static string LookupText697() {
        // 696 and 697 have lengths 17 and 15, at 14307 and 14324. 698 starts at 14339.
        return CachedStrings[697] ?? DecodeAndCache(697, 14324, 15);
    }
    
    public static string LookupText698() {
        return CachedStrings[698] ?? DecodeAndCache(698, 14339, 11);
    }
    
    public static string LookupText699() {
        return CachedStrings[699] ?? DecodeAndCache(699, 14350, 6);
    }
    
    public static string LookupText700() {
        return CachedStrings[700] ?? DecodeAndCache(700, 14356, 7);
    }
    
    public static string LookupText701() {
        // 701 is 20 units, from 14363 to 14383. 702 then takes eleven units to 14394, where the
        // last entry starts.
        return CachedStrings[701] ?? DecodeAndCache(701, 14363, 20);
    }
    
    public static string LookupText702() {
        return CachedStrings[702] ?? DecodeAndCache(702, 14383, 11);
    }
    
    /// <summary>
    /// A new entry after this one would take slot 704 and start at 14406, the end of 703's range.
    /// It would also need CachedStrings to hold at least 705 elements, or its index would throw.
    /// </summary>
    public static string LookupText703() {
        // This is the last entry in this part. It starts at 14394 and ends at 14394 + 12 = 14406,
        // so entries 353 to 703 span 14406 - 9980 = 426 units of the encoded data in total.
        return CachedStrings[703] ?? DecodeAndCache(703, 14394, 12);
    }
}
}
