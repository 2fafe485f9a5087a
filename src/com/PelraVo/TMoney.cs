/*
 * Converts a numeric amount string into a text form built from strings fetched by key from
 * amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB. The single static method strips an optional
 * leading sign, rounds to two decimals and adjusts the text after the marker, then walks the
 * characters right to left. Each character becomes a mapped string followed by a unit chosen by
 * its position. A fixed series of replacements then rewrites runs in the joined text, a few
 * leading pieces are trimmed, and the sign prefix is restored. No state is kept between calls.
 */
using System;

namespace com.PelraVo
{
    /// <summary>
    /// Holds only the static conversion method and has no fields or instance members.
    /// </summary>
    public class TMoney
    {
		/// <summary>
		/// The input must be non-null. An empty or all-space string makes Substring throw, and text
		/// that double.Parse rejects throws FormatException.
		/// </summary>
		public static string MoneyToUpper(string LowerMoney)
		{
			string result = "";
			bool IsNegative = false;
			// Only the first character of the trimmed input is checked. When it matches the key
			// 182236 string it is removed before parsing, so the parsed value is non-negative and
			// the sign is reapplied only at the end.
			if (LowerMoney.Trim().Substring(0, 1) == amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(182236))
			{
				LowerMoney = LowerMoney.Trim().Remove(0, 1);
				IsNegative = true;
			}
			string moneyunit1 = null;
			string tmpstr1 = null;
			string tmpstr2 = null;
			// Math.Round rounds exact midpoints to even by default, and ToString uses the current
			// culture, so 12.3456 becomes "12.35" and 7.10 becomes "7.1".
			LowerMoney = Math.Round(double.Parse(LowerMoney), 2).ToString();
			// pos2 > 0 needs the key 228972 marker after at least one character. When the marker
			// sits in the last-but-one place, only one character follows it and the key 45732
			// string is appended; the loop below also recognises that string as a character.
			int pos2 = LowerMoney.IndexOf(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(228972));
			if (pos2 > 0)
			{
				if (LowerMoney.IndexOf(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(228972)) == LowerMoney.Length - 2)
				{
					LowerMoney += amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(45732);
				}
			}
			else
			{
				// Without the marker, or with it at index 0, the key 229122 string is appended
				// before the loop instead.
				LowerMoney += amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229122);
			}
			moneyunit1 = LowerMoney;
			tmpstr2 = "";
			// i counts from 1 at the rightmost character, so it is that character's place from the
			// right. The same i picks the unit in the switch below.
			for (int i = 1; i <= moneyunit1.Length; i++)
			{
				// Each character is matched against eleven key strings, including the marker and
				// the padding string. tmpstr1 takes the mapped string of the first match.
				string tmp = moneyunit1.Substring(moneyunit1.Length - i, 1);
				if (tmp == amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(228972))
				{
					tmpstr1 = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229132);
				}
				else if (tmp == amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(45732))
				{
					tmpstr1 = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229138);
				}
				else if (tmp == amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(45752))
				{
					tmpstr1 = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229144);
				}
				else if (tmp == amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(45778))
				{
					tmpstr1 = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229150);
				}
				else if (tmp == amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(45806))
				{
					tmpstr1 = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229156);
				}
				else if (tmp == amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(228570))
				{
					tmpstr1 = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229162);
				}
				else if (tmp == amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(45842))
				{
					tmpstr1 = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229168);
				}
				else if (tmp == amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(45872))
				{
					tmpstr1 = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229174);
				}
				else if (tmp == amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(228666))
				{
					tmpstr1 = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229180);
				}
				else if (tmp == amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(228702))
				{
					tmpstr1 = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229186);
				}
				else if (tmp == amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(228738))
				{
					tmpstr1 = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229192);
				}
                // Places 1 and 2 get their own units, and places 3 and 4 get none. Places 5 to 7,
                // 9 to 11 and 13 to 15 repeat the same three units. Places 8 and 16 share one
                // unit, while 12 has another, and beyond 16 nothing is added.
                switch (i)
                {

                    case 1:
                        tmpstr1 = tmpstr1 + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229198);
                        break;
                    case 2:
                        tmpstr1 = tmpstr1 + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229204);
                        break;
                    case 3:
                        tmpstr1 = tmpstr1 + "";
                        break;
                    case 4:
                        tmpstr1 = tmpstr1 + "";
                        break;
                    case 5:
                        tmpstr1 = tmpstr1 + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229210);
                        break;
                    case 6:
                        tmpstr1 = tmpstr1 + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229216);
                        break;
                    case 7:
                        tmpstr1 = tmpstr1 + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229222);
                        break;
                    case 8:
                        tmpstr1 = tmpstr1 + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229228);
                        break;
                    case 9:
                        tmpstr1 = tmpstr1 + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229210);
                        break;
                    case 10:
                        tmpstr1 = tmpstr1 + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229216);
                        break;
                    case 11:
                        tmpstr1 = tmpstr1 + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229222);
                        break;
                    case 12:
                        tmpstr1 = tmpstr1 + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229234);
                        break;
                    case 13:
                        tmpstr1 = tmpstr1 + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229210);
                        break;
                    case 14:
                        tmpstr1 = tmpstr1 + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229216);
                        break;
                    case 15:
                        tmpstr1 = tmpstr1 + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229222);
                        break;
                    case 16:
                        tmpstr1 = tmpstr1 + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229228);
                        break;
                    default:
                        tmpstr1 = tmpstr1 + "";
                        break;
                }
                // Prepending rebuilds the text left to right even though the scan runs right to
                // left. For example, three characters produce piece3 + piece2 + piece1.
                tmpstr2 = tmpstr1 + tmpstr2;
			}
			// The replacements run in sequence, each over the output of the ones before, so
			// reordering them changes the result. Most of them collapse a run into the key 229138
			// string, which is also what the loop produces for the padding character.
			tmpstr2 = tmpstr2.Replace(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229240), amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229138));
			tmpstr2 = tmpstr2.Replace(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229248), amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229138));
			tmpstr2 = tmpstr2.Replace(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229256), amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229138));
			tmpstr2 = tmpstr2.Replace(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229264), amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229138));
			tmpstr2 = tmpstr2.Replace(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229274), amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229138));
			tmpstr2 = tmpstr2.Replace(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229282), amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229294));
			tmpstr2 = tmpstr2.Replace(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229300), amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229294));
			tmpstr2 = tmpstr2.Replace(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229308), amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229138));
			tmpstr2 = tmpstr2.Replace(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229316), amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229332));
			tmpstr2 = tmpstr2.Replace(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229340), amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229332));
			tmpstr2 = tmpstr2.Replace(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229354), amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229234));
			tmpstr2 = tmpstr2.Replace(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229366), amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229378));
			tmpstr2 = tmpstr2.Replace(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229386), amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229234));
			tmpstr2 = tmpstr2.Replace(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229394), amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229228));
			tmpstr2 = tmpstr2.Replace(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229402), amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229132));
			// The key 229274 pattern is replaced a second time because the replacements between
			// the two passes can create new occurrences of it.
			tmpstr2 = tmpstr2.Replace(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229274), amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229138));
			// These four checks each remove at most one leading character and run in this fixed
			// order. A leading string is therefore stripped only if it is first at the moment its
			// own check runs.
			if (tmpstr2.Substring(0, 1) == amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229132))
			{
				tmpstr2 = tmpstr2.Substring(1, tmpstr2.Length - 1);
			}
			if (tmpstr2.Substring(0, 1) == amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229138))
			{
				tmpstr2 = tmpstr2.Substring(1, tmpstr2.Length - 1);
			}
			if (tmpstr2.Substring(0, 1) == amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229204))
			{
				tmpstr2 = tmpstr2.Substring(1, tmpstr2.Length - 1);
			}
			if (tmpstr2.Substring(0, 1) == amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229198))
			{
				tmpstr2 = tmpstr2.Substring(1, tmpstr2.Length - 1);
			}
			// If the first remaining character matches the key 229294 string, the whole text is
			// replaced by the key 229410 string.
			if (tmpstr2.Substring(0, 1) == amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229294))
			{
				tmpstr2 = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229410);
			}
			result = tmpstr2;
			// The sign detected at the start comes back here as the key 229420 prefix on the
			// finished text.
			if (IsNegative)
			{
				return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(229420) + result;
			}
			return result;
		}
	}
}
