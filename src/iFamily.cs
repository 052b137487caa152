/*
 * Creates, edits and soft-deletes person records in the shared array iControls.H, where a record's
 * slot index is its id, and writes each changed record out through iXml.WriteToXML_. AddHuman
 * takes the next id from the counter iControls.HID, while UpdateHuman and DeleteHuman work on the
 * id they are given. A portrait is copied only when the caller has set iControls.newpic and
 * iControls.newpicPath beforehand. AddHuman and UpdateHuman then copy the file through AddPortrait
 * and clear the flag, so the next save does not copy it again.
 */
using System;
using System.IO;
using System.Windows.Forms;
using GenTree.Properties;
using System.Net.NetworkInformation;

namespace GenTree
{
    public class iFamily
    {

        #region Human additional mechanic

        public static void AddHuman(string fname, string lname, string gname, string faname, string sex, long fid, long mid, int bd, int bm, int by, bool alive, int dd, int dm, int dy, string about)
        {
            // The three counters move together, so HID is the new record's slot. DeleteHuman later
            // lowers HActive but leaves HID and HBase alone.
            iControls.HID++;
            iControls.HActive++;
            iControls.HBase++;

            iControls.H[iControls.HID].id = iControls.HID;
            iControls.H[iControls.HID].active = true;

            iControls.H[iControls.HID].sex = sex;

            iControls.H[iControls.HID].fid = fid;
            iControls.H[iControls.HID].mid = mid;

            iControls.H[iControls.HID].firstname = fname;
            iControls.H[iControls.HID].lastname = lname;
            iControls.H[iControls.HID].girlname = gname;
            iControls.H[iControls.HID].fathername = faname;

            iControls.H[iControls.HID].birth.D = bd;
            iControls.H[iControls.HID].birth.M = bm;
            iControls.H[iControls.HID].birth.Y = by;

            iControls.H[iControls.HID].alive = alive;

            iControls.H[iControls.HID].death.D = dd;
            iControls.H[iControls.HID].death.M = dm;
            iControls.H[iControls.HID].death.Y = dy;

            iControls.H[iControls.HID].about = about;

            // With a pending picture the stored name is "portrait_" plus the id plus the source
            // extension, matching the file AddPortrait writes; id 12 and "me.jpg" give
            // "portrait_12.jpg". Otherwise "0" marks a person with no portrait.
            if (iControls.newpic == true)
            {
                FileInfo fi = new FileInfo(iControls.newpicPath);
                string ext = fi.Extension;
                AddPortrait(iControls.HID, fi.FullName);
                iControls.H[iControls.HID].portrait = "portrait_" + iControls.HID + ext;
                iControls.newpic = false;
            }
            else
                iControls.H[iControls.HID].portrait = "0";

            iXml.WriteToXML_(iControls.HumansXML, iControls.H[iControls.HID], iControls.HBase, iControls.HBase);

        }

        public static void UpdateHuman(long id, string fname, string lname, string gname, string faname, string sex, long fid, long mid, int bd, int bm, int by, bool alive, int dd, int dm, int dy, string about)
        {
            iControls.H[id].sex = sex;

            iControls.H[id].fid = fid;
            iControls.H[id].mid = mid;

            iControls.H[id].firstname = fname;
            iControls.H[id].lastname = lname;
            iControls.H[id].girlname = gname;
            iControls.H[id].fathername = faname;

            iControls.H[id].birth.D = bd;
            iControls.H[id].birth.M = bm;
            iControls.H[id].birth.Y = by;

            iControls.H[id].alive = alive;

            iControls.H[id].death.D = dd;
            iControls.H[id].death.M = dm;
            iControls.H[id].death.Y = dy;

            iControls.H[id].about = about;

            // Unlike AddHuman there is no else branch, so without a pending picture the existing
            // portrait name is kept.
            if (iControls.newpic == true)
            {
                FileInfo fi = new FileInfo(iControls.newpicPath);
                string ext = fi.Extension;
                AddPortrait(id, fi.FullName);
                iControls.H[id].portrait = "portrait_" + id + ext;
                iControls.newpic = false;
            }

            iXml.WriteToXML_(iControls.HumansXML, iControls.H[id], id, iControls.HBase);

        }

        public static void DeleteHuman(long id)
        {
            // The slot stays where it is and is only flagged inactive, so other ids, and any fid
            // or mid pointing at this person, still address the same slots.
            iControls.H[id].active = false;
            iXml.WriteToXML_(iControls.HumansXML, iControls.H[id], id, iControls.HBase);
            iControls.HActive--;
        }

        public static void AddPortrait(long id, string filename)
        {    
            FileInfo fi = new FileInfo(filename);
            // The destination is archive/portraits under the current working directory, named by
            // id plus the source file's extension.
            string newFName = Environment.CurrentDirectory + "/archive/portraits/portrait_" + id + fi.Extension;
            // If the source already is the destination file, the delete below would destroy the
            // picture before the copy could run, so the method returns early.
            if (fi.FullName == Path.GetFullPath(newFName))
                return;
            if (File.Exists(newFName))
                File.Delete(newFName);
            
            File.Copy(filename, newFName, true);
        }

        #endregion

        public static void RefreshGrid(bool newH)
        {
            Form1.SelfRef.RefreshGrid(newH);
        }   



    }
}
