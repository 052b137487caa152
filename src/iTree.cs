/*
 * Finds the relatives of one person in the people array by comparing parent ids: partners as the
 * other parent of that person's children, then children, then siblings. Each method takes Number
 * as an array index, not an id, and skips that slot and inactive entries. Each returns a
 * zero-filled array as long as the input. The matching ids are stored from index 1 upward, so the
 * first 0 after index 0 ends the list.
 */
namespace GenTree
{
    class iTree
    {
        /// <summary>
        /// Найти пару указанного человека
        /// </summary>
        /// <param name="Humans">Массив людей</param>
        /// <param name="Number">Номер человека</param>
        /// <returns></returns>
        public static long[] FindPartner(Humans[] Humans, long Number)
        {
            int k = 0;
            long[] FoundPartner = new long[Humans.Length];
            // Scanning starts at 1, so slot 0 of the people array is never examined as a
            // candidate.
            for (int i = 1; i < Humans.Length; i++)
            {
                if (i != Number && Humans[i].active) // если не он.. и это человек
                {
                    // If a child's father is this person, the child's mother is a partner. A
                    // mother id of 0 means unknown and is skipped.
                    if (Humans[i].fid == Humans[Number].id)
                    {
                        if (Humans[i].mid != 0)
                        {
                            k++;
                            bool isNewPartner = true;
                            // Slot k was just reserved and is still 0, so it never matches a
                            // nonzero id. Example: two children with fid 5 and mid 7. The first
                            // stores 7 at slot 1. The second finds 7 at slot 1, and k drops back
                            // to 1.
                            for (int j = 1; j <= k; j++)
                            {
                                if (FoundPartner[j] == Humans[i].mid)
                                { isNewPartner = false; break; }
                            }
                            if (isNewPartner) FoundPartner[k] = Humans[i].mid; else k--;
                        }
                    }
                    if (Humans[i].mid == Humans[Number].id)
                    {
                        if (Humans[i].fid != 0)
                        {
                            k++;
                            bool isNewPartner = true;
                            for (int j = 1; j <= k; j++)
                            {
                                if (FoundPartner[j] == Humans[i].fid)
                                { isNewPartner = false; break; }
                            }
                            if (isNewPartner) FoundPartner[k] = Humans[i].fid; else k--;
                        }
                    }
                }
            }
            return FoundPartner;
        }
        /// <summary>
        /// Найти детей указанного человека
        /// </summary>
        /// <param name="Humans">Массив людей</param>
        /// <param name="Number">Номер человека</param>
        /// <returns></returns>
        public static long[] FindChilds(Humans[] Humans, long Number)
        {
            int k = 0;
            long[] FoundChild = new long[Humans.Length];
            for (int i = 1; i < Humans.Length; i++)
            {
                if (i != Number && Humans[i].active)
                {
                    // A match on either parent id makes this entry a child of the person.
                    if (Humans[i].fid == Humans[Number].id || Humans[i].mid == Humans[Number].id)
                    {
                        k++;
                        FoundChild[k] = Humans[i].id;
                    }
                }
            }
            return FoundChild;
        }

        /// <summary>
        /// Найти братьев и сестёр указанного человека
        /// </summary>
        /// <param name="Humans">Массив людей</param>
        /// <param name="Number">Номер человека</param>
        /// <returns></returns>
        public static long[] FindSiblings(Humans[] Humans, long Number)
        {
            int k = 0;
            long[] FoundSiblings = new long[Humans.Length];
            for (int i = 1; i < Humans.Length; i++)
            {
                if (i != Number && Humans[i].active)
                {
                    // Parent ids of 0 are excluded, or everyone with an unknown father would count
                    // as a sibling. Half-siblings who share only one parent are included.
                    if ((Humans[i].fid == Humans[Number].fid && Humans[i].fid != 0) || (Humans[i].mid == Humans[Number].mid && Humans[i].mid != 0))
                    {
                        k++;
                        FoundSiblings[k] = Humans[i].id;
                    }
                }
            }
            return FoundSiblings;
        }
    }
}
