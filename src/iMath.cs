/*
 * Formats dates and people's names for display, and reads record ids back from such text. Names
 * come from a Humans array indexed by id, where 0 in fid or mid means no parent. The parent
 * strings end in " [id]", which MakeID turns back into that id. A date part of 0 counts as unknown
 * throughout.
 */
using System;
using System.Windows.Forms;

namespace GenTree
{
    class iMath
    {
        #region СИСТЕМНОЕ

        /// <summary>
        /// Builds "dd.mm.yyyy", padding day and month to two digits, and drops parts from the left
        /// when they are unknown. For example, 5, 3, 1990 gives "05.03.1990" and day 0 gives
        /// "03.1990". Month 0 gives "1990" even if a day is set, and year 0 gives "".
        /// </summary>
        public static string GetDate(long d, long m, long y)
        {

            String Result, daystr, monstr, yearstr;

            if (d < 10)
                daystr = "0" + d;
            else
                daystr = d.ToString();

            if (m < 10)
                monstr = "0" + m;
            else
                monstr = m.ToString();


            yearstr = y.ToString();

            if (y != 0)
            {

                Result = yearstr;
                if (m != 0)
                {
                    Result = monstr + "." + Result;
                    if (d != 0)
                    {
                        Result = daystr + "." + Result;
                    }
                }
            }
            else
                Result = "";


            return Result;
        }

        public static long MakeID(string text)
        {
            long ret = 0;
            int brs = 0;
            string digits = "";
            Boolean inBrackets = false;
            // Characters are copied only between '[' and ']': the ']' test runs before the copy
            // and the '[' test after it, so neither bracket lands in digits. For "Name [42]" the
            // ']' parses "42" to 42. Because digits is never cleared, "[1] [2]" yields 1 and then
            // 12.
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == ']')
                {
                    inBrackets = false;
                    ret = Convert.ToInt64(digits);
                }

                if (inBrackets == true)
                    digits += text[i].ToString();

                if (text[i] == '[')
                {
                    inBrackets = true;
                    brs = 1;
                }


            }

            // Text with no '[' at all must be a plain number, or Convert.ToInt64 throws
            // FormatException.
            if (brs == 0)
                ret = Convert.ToInt64(text);

            return ret;
        }

        #endregion

        #region Human managment

        public static string GiveFullName(Humans[] h, long id)
        {

            string ret = "";
            // Only the exact string "Муж" takes this branch. Any other value, null included, is
            // formatted the other way, with a non-empty girlname in parentheses after the last
            // name.
            if (h[id].sex == "Муж")
            {
                ret = h[id].firstname + " " + h[id].lastname + " " + h[id].fathername;
            }
            else
            {
                if(h[id].girlname == "" || h[id].girlname == null)
                {
                    ret = h[id].firstname + " " + h[id].lastname + " " + h[id].fathername;
                }
                else
                {
                    ret = h[id].firstname + " " + h[id].lastname + " (" + h[id].girlname + ") " + h[id].fathername;
                }
                
            }

            return ret;
        }

        public static string GiveFullNameFather(Humans[] h, long id)
        {

            string ret = "";


            if (h[id].fid != 0)
            {
                // The trailing " [id]" lets MakeID read the father's id back from the displayed
                // text.
                ret = h[h[id].fid].firstname + " " + h[h[id].fid].lastname + " " + h[h[id].fid].fathername + " [" + h[h[id].fid].id + "]";
            }
            else
                ret = "";

            return ret;
        }

        public static string GiveFullNameMother(Humans[] h, long id)
        {
            string ret = "";
            if (h[id].mid != 0)
            {
                // Same layout as GiveFullName uses for a woman, plus the " [id]" suffix that
                // MakeID parses.
                if (h[h[id].mid].girlname == "" || h[h[id].mid].girlname == null)
                {
                    ret = h[h[id].mid].firstname + " " + h[h[id].mid].lastname + " " + h[h[id].mid].fathername + " [" + h[h[id].mid].id + "]";
                }
                else
                {
                    ret = h[h[id].mid].firstname + " " + h[h[id].mid].lastname + " (" + h[h[id].mid].girlname + ") " + h[h[id].mid].fathername + " [" + h[h[id].mid].id + "]";
                }
            } 
            else
                ret = "";

            return ret;
        }

        public static string GiveFullBirthDate(Humans[] h, long id)
        {
            string ret = "Дата рождения";

            string YearStr = "", MonthStr = "", DayStr = "";
            // Year 0 means the date is unknown. The day is shown only with a known month, and a
            // month outside 1 to 12 leaves MonthStr empty; 5, 3, 1990 gives "5 Март 1990 г.р.".
            if (h[id].birth.Y != 0)
            {
                YearStr = h[id].birth.Y.ToString();
                if (h[id].birth.M != 0)
                {
                    switch (h[id].birth.M)
                    {
                        case 1:
                            MonthStr = "Январь ";
                            break;
                        case 2:
                            MonthStr = "Февраль ";
                            break;
                        case 3:
                            MonthStr = "Март ";
                            break;
                        case 4:
                            MonthStr = "Апрель ";
                            break;
                        case 5:
                            MonthStr = "Май ";
                            break;
                        case 6:
                            MonthStr = "Июнь ";
                            break;
                        case 7:
                            MonthStr = "Июль ";
                            break;
                        case 8:
                            MonthStr = "Август ";
                            break;
                        case 9:
                            MonthStr = "Сентябрь ";
                            break;
                        case 10:
                            MonthStr = "Октябрь ";
                            break;
                        case 11:
                            MonthStr = "Ноябрь ";
                            break;
                        case 12:
                            MonthStr = "Декабрь ";
                            break;
                    }
                    if (h[id].birth.D != 0)
                    {
                        DayStr = h[id].birth.D.ToString() + " ";
                    }
                    else
                    {
                        DayStr = "";
                    }
                }
                else
                {
                    MonthStr = "";
                }
                ret = DayStr + MonthStr + YearStr + " г.р.";
            }
            else
            {
                YearStr = "";
                ret = "Дата рождения неизвестно";
            }

                return ret;
        }

        #endregion
    }
}
