/*
 * Loads, creates, reads and writes the people data file. The file is an XML document whose root
 * humans element holds the record count in a count attribute, with one human element per person
 * keyed by its number attribute. OpenXML must run first: it loads the file, or creates an empty
 * one, and stores the document in iControls.HumansXML. ReadXML then fills iControls.H from that
 * document, for numbers 1 through count. WriteToXML_ changes the document only in memory, and
 * SaveXML writes it to disk.
 */
using System;
using System.Text;
using System.Xml;
using System.IO;
using System.Windows.Forms;


namespace GenTree
{
    public class iXml
    {
        #region -== Файлы ==-
        /// <summary>
        /// Built once, when the class is first used, from the data folder path held in iControls.
        /// </summary>
        public static String HumansPath = iControls.HumansDir + @"Humans.xml";
        #endregion

        /// <summary>
        /// проверка на наличие, откр.,создать+откр.
        /// </summary>
        public static void OpenXML()
        {
            // Replaces whatever document iControls.HumansXML held before.
            if (File.Exists(HumansPath))
            {
                iControls.HumansXML = OpenXML_(HumansPath);
            }
            else
            {
                iControls.HumansXML = CreateXML(HumansPath);
            }
        }
        /// <summary>
        /// создать файл XML
        /// </summary>
        /// <param name="filepath">Путь к файлу XML</param>
        /// <returns></returns>
        public static XmlDocument CreateXML(String filepath)
        {
            XmlDocument xd = new XmlDocument();
            try
            {
                // The writer produces an XML declaration and an empty humans root with count 0,
                // which ReadCount later reads as zero records.
                XmlTextWriter xtw = new XmlTextWriter(filepath, Encoding.UTF8);
                xtw.WriteStartDocument();
                xtw.WriteStartElement("humans");
                xtw.WriteAttributeString("count", "0");
                xtw.WriteEndElement();
                xtw.WriteEndDocument();
                // The writer is closed before Load so that the file is complete on disk when it is
                // read back.
                xtw.Close();
                xd.Load(filepath);
            }
            catch 
            {
                // On any failure the user sees a message, and the empty document created above is
                // returned without a root element.
                System.Windows.Forms.MessageBox.Show("Ошибка создания XML файла");
            }
            return xd;
        }
        /// <summary>
        /// Чтение из XML
        /// </summary>
        public static void ReadXML()
        {
            // HBase comes from the count attribute, not from the number of human elements actually
            // present.
            iControls.HBase = ReadCount(iControls.HumansXML);//сколько людей всего
            // Records are numbered from 1, so slot 0 of iControls.H is left untouched.
            for (long i = 1; i <= iControls.HBase; i++)
            {
                // Each call rescans every human element, so loading n records inspects n times n
                // nodes.
                iControls.H[i] = ReadFromXML_(iControls.HumansXML, i);
                if (iControls.H[i].active) iControls.HActive++;
                // HID ends as the id of the last record read, number HBase, which need not be the
                // largest id seen.
                iControls.HID = iControls.H[i].id;
            }
            // The status label is updated only when the main form already exists.
            if (Form1.SelfRef!=null)
            Form1.SelfRef.toolStripStatusLabel1.Text = "Кол-во людей: "+iControls.HActive;
        }
        /// <summary>
        /// Получить атрибут,отвечающий за количество людей в базе XML
        /// </summary>
        /// <param name="xd">XMLDocument</param>
        /// <returns></returns>
        public static long ReadCount(XmlDocument xd)
        {
            // If the root or its count attribute is missing, SelectSingleNode returns null and
            // reading Value throws.
            string num = xd.SelectSingleNode("/humans/@count").Value;
            // Convert.ToInt64 throws FormatException when the count is not numeric.
            return (Convert.ToInt64(num));
        }
        //----------------------------------------- XML - DOCUMENT ---------------------------------------------

        /// <summary>
        /// открыть XML
        /// </summary>
        /// <param name="Filepath"></param>
        /// <returns></returns>
        public static XmlDocument OpenXML_(String Filepath)
        {
            XmlDocument xd = new XmlDocument();
            xd.Load(Filepath);
            return xd;
        }
        /// <summary>
        /// Чтение одного человека в структуру человека
        /// </summary>
        /// <param name="xd">ХМЛдок</param>
        /// <param name="_number">номер человека</param>
        /// <returns></returns>
        public static Humans ReadFromXML_(XmlDocument xd, long _number)
        {
            Humans hm = new Humans();
            String ATT_number, ATT_id, ATT_fid, ATT_mid, ATT_firstname,
            ATT_lastname, ATT_fathername, ATT_girlname, ATT_sex, ATT_birthday, ATT_birthmonth, ATT_birthyear,
            ATT_alive, ATT_deathday, ATT_deathmonth, ATT_deathyear, ATT_portrait, ATT_about, ATT_active;
            string _num = _number.ToString();
            
            // The path is absolute, so it selects the human children of the root whatever node it
            // is called on.
            XmlNodeList xnList = xd.DocumentElement.SelectNodes("/humans/human");
            foreach (XmlNode xn in xnList)
            {
                #region -== Разбор условий ==-
                // Every attribute read below must exist. A missing one makes the indexer return
                // null, and reading Value throws NullReferenceException.
                ATT_number = xn.Attributes["number"].Value;
                // Numbers are compared as strings, so "05" does not match record 5. If no element
                // matches, the default struct comes back: inactive, id 0, null strings. The loop
                // has no break, so when numbers repeat the last matching element wins.
                if (ATT_number == _num)
                {
                    ATT_active = xn.Attributes["active"].Value;
                    if (ATT_active == "1") hm.active = true; else hm.active = false;
                    ATT_id = xn.Attributes["id"].Value; hm.id = Convert.ToInt64(ATT_id);
                    ATT_fid = xn.Attributes["fid"].Value;
                    ATT_mid = xn.Attributes["mid"].Value;
                    ATT_firstname = xn.Attributes["firstname"].Value;
                    ATT_lastname = xn.Attributes["lastname"].Value;
                    ATT_girlname = xn.Attributes["girlname"].Value;
                    ATT_fathername = xn.Attributes["fathername"].Value;
                    ATT_sex = xn.Attributes["sex"].Value;

                    ATT_birthday = xn.Attributes["birthday"].Value;
                    ATT_birthmonth = xn.Attributes["birthmonth"].Value;
                    ATT_birthyear = xn.Attributes["birthyear"].Value;

                    ATT_alive = xn.Attributes["alive"].Value; if (ATT_alive == "1") hm.alive = true; else hm.alive = false;

                    ATT_deathday = xn.Attributes["deathday"].Value;
                    ATT_deathmonth = xn.Attributes["deathmonth"].Value;
                    ATT_deathyear = xn.Attributes["deathyear"].Value;

                    ATT_portrait = xn.Attributes["portrait"].Value;
                    ATT_about = xn.Attributes["about"].Value;
                    #endregion
                    #region -== Запись данных ==-
                    hm.fid = Convert.ToInt64(ATT_fid);
                    hm.mid = Convert.ToInt64(ATT_mid);
                    hm.firstname = ATT_firstname;
                    hm.lastname = ATT_lastname;
                    hm.girlname = ATT_girlname;
                    hm.fathername = ATT_fathername;
                    hm.sex = ATT_sex;
                    // An empty date part becomes 0, meaning unknown. Non-numeric text makes
                    // Convert throw FormatException.
                    if (ATT_birthday != "") hm.birth.D = Convert.ToInt32(ATT_birthday); else hm.birth.D = 0;
                    if (ATT_birthmonth != "") hm.birth.M = Convert.ToInt32(ATT_birthmonth); else hm.birth.M = 0;
                    if (ATT_birthyear != "") hm.birth.Y = Convert.ToInt32(ATT_birthyear); else hm.birth.Y = 0;
                    if (ATT_deathday != "") hm.death.D = Convert.ToInt32(ATT_deathday); else hm.death.D = 0;
                    if (ATT_deathmonth != "") hm.death.M = Convert.ToInt32(ATT_deathmonth); else hm.death.M = 0;
                    if (ATT_deathyear != "") hm.death.Y = Convert.ToInt32(ATT_deathyear); else hm.death.Y = 0;
                    hm.portrait = ATT_portrait;
                    hm.about = ATT_about;
                    #endregion
                }
            }

            return hm;
        }
        /// <summary>
        /// Запись из структуры в XML, при необходимости создание новой записи
        /// </summary>
        /// <param name="xd">XML документ</param>
        /// <param name="Human">Структура человека</param>
        /// <param name="Number">Номер человека (по счёту, а не id)</param>
        /// <param name="HBase">Количество людей всего</param>
        /// <returns></returns>
        public static XmlDocument WriteToXML_(XmlDocument xd, Humans Human, long Number, long HBase)
        {
            bool ifHumanFound = false;
            String _hNumber = Number.ToString();
            XmlNode hXD = xd.SelectSingleNode("/humans");
            // Count is overwritten with HBase on every write, whether or not a new element is
            // added.
            hXD.Attributes["count"].Value = HBase.ToString();//меняем кол-во

            #region -== Создание новой записи ==-
            XmlNodeList hXMLlist = xd.DocumentElement.SelectNodes("/humans/human");
            foreach (XmlNode hXMLnode in hXMLlist)
            {
                #region -== Разбор условий ==-
                // An element with the same number is updated in place, and only the first match is
                // used.
                if (hXMLnode.Attributes["number"].Value == _hNumber)
                {
                    // Attributes are written by position, which relies on the order set when an
                    // element is created below: number 0, active 1, id 2, fid 3, mid 4, firstname
                    // 5, lastname 6, girlname 7, fathername 8, sex 9, birth day, month and year 10
                    // to 12, alive 13, death 14 to 16, portrait 17, about 18. Changing the order
                    // in either place breaks updates.
                    if (Human.active) hXMLnode.Attributes[1].Value = "1"; else hXMLnode.Attributes[1].Value = "0";
                    hXMLnode.Attributes[2].Value = Human.id.ToString();
                    hXMLnode.Attributes[3].Value = Human.fid.ToString();
                    hXMLnode.Attributes[4].Value = Human.mid.ToString();
                    hXMLnode.Attributes[5].Value = Human.firstname;
                    hXMLnode.Attributes[6].Value = Human.lastname;
                    hXMLnode.Attributes[7].Value = Human.girlname;
                    hXMLnode.Attributes[8].Value = Human.fathername;
                    hXMLnode.Attributes[9].Value = Human.sex;

                    hXMLnode.Attributes[10].Value = Human.birth.D.ToString();
                    hXMLnode.Attributes[11].Value = Human.birth.M.ToString();
                    hXMLnode.Attributes[12].Value = Human.birth.Y.ToString();
                    if (Human.alive) hXMLnode.Attributes[13].Value = "1"; else hXMLnode.Attributes[13].Value = "0";
                    hXMLnode.Attributes[14].Value = Human.death.D.ToString();
                    hXMLnode.Attributes[15].Value = Human.death.M.ToString();
                    hXMLnode.Attributes[16].Value = Human.death.Y.ToString();
                    hXMLnode.Attributes[17].Value = Human.portrait;
                    hXMLnode.Attributes[18].Value = Human.about;
                    ifHumanFound = true;
                    break;
                }
                #endregion
            }
            // No element had this number, so a new one is appended as the last child of the root.
            if (ifHumanFound == false)
            {
                #region -== Запись данных ==-
                XmlElement elm_human = xd.CreateElement("human");
                elm_human.SetAttribute("number", Number.ToString());
                if (Human.active) elm_human.SetAttribute("active", "1"); else elm_human.SetAttribute("active", "0");
                elm_human.SetAttribute("id", Human.id.ToString());
                elm_human.SetAttribute("fid", Human.fid.ToString());
                elm_human.SetAttribute("mid", Human.mid.ToString());
                elm_human.SetAttribute("firstname", Human.firstname);
                elm_human.SetAttribute("lastname", Human.lastname);
                elm_human.SetAttribute("girlname", Human.girlname);
                elm_human.SetAttribute("fathername", Human.fathername);
                elm_human.SetAttribute("sex", Human.sex);

                elm_human.SetAttribute("birthday", Human.birth.D.ToString());
                elm_human.SetAttribute("birthmonth", Human.birth.M.ToString());
                elm_human.SetAttribute("birthyear", Human.birth.Y.ToString());
                if (Human.alive) elm_human.SetAttribute("alive", "1"); else elm_human.SetAttribute("alive", "0");
                elm_human.SetAttribute("deathday", Human.death.D.ToString());
                elm_human.SetAttribute("deathmonth", Human.death.M.ToString());
                elm_human.SetAttribute("deathyear", Human.death.Y.ToString());
                elm_human.SetAttribute("portrait", Human.portrait);
                elm_human.SetAttribute("about", Human.about);

                xd.DocumentElement.AppendChild(elm_human);
                #endregion
            }
            #endregion
            // The document passed in is returned after being changed in place. Nothing is saved to
            // disk here.
            return xd;
        }
        /// <summary>
        /// Сохранение файла XML
        /// </summary>
        /// <param name="xd">XML документ</param>
        /// <param name="Filepath">Путь к XML файлу</param>
        /// <returns></returns>
        public static bool SaveXML(XmlDocument xd, string Filepath)
        {
            bool Flag = false;
            try
            {
                // Any exception from Save is swallowed, so the caller learns of a failure only
                // through the false result.
                xd.Save(Filepath);
                Flag = true;
            }
            catch
            { Flag = false; }
            return Flag;
        }
    }
}
