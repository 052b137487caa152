using System;
using System.Windows.Forms;
using System.IO;
using System.Windows;

namespace GenTree
{
    /// <summary>
    /// D, M and Y hold 0 when that part of the date is unknown.
    /// </summary>
    public struct Date
    {
        public Int64 D;
        public Int64 M;
        public Int64 Y;
    }
    /// <summary>
    /// Value type: copying an element from the people array copies all fields, so changes must be
    /// written back into the array slot.
    /// </summary>
    public struct Humans
    {
        //---------------------Описание данных по структуре---------------------
        public Int64 id;                //ID человека
        public Boolean active;          //Активность в базе
        public String sex;              //Пол
        /// <summary>
        /// Parent ids refer to the id field, not the record number; 0 means the parent is unknown.
        /// </summary>
        public Int64 fid;               //ID отца
        public Int64 mid;               //ID матери
        public String firstname;        //Имя
        public String lastname;         //Фамилия
        public String fathername;       //Отчество
        public String girlname;         //Девичья фамилия
        public Date birth;                  //Дата рождения
        public Boolean alive;           //жив ли человек либо нет
        public Date death;                  //Дата смерти
        public String portrait;         //Портрет
        /// <summary>
        /// Not read from or written to the XML.
        /// </summary>
        public FileStream portraitFS;   //ПОток
        public String about;            //Описание
        //---------------------Описание данных по структуре---------------------
    }

    /// <summary>
    /// px and py are stored as 64-bit integers next to the shooting date and location.
    /// </summary>
    public struct PhotoInfo
    {
        public Int64 id;
        public Int64 px;
        public Int64 py;
        public PhotoDate shooting;
        public String about;
        public PhotoLocation GEO;
    }
    public struct PhotoDate
    {
        public Int64 D;
        public Int64 M;
        public Int64 Y;
    }
    /// <summary>
    /// Описание переменной о фотке
    /// </summary>
    public struct TPic
    {
        public PictureBox Photo;
        public String Path;
        public String Name;
        public Int64 Size;
        public String Ext;
        public TInfo Info;
    }

    /// <summary>
    /// A single shared worker reference; whoever assigns it controls its lifetime.
    /// </summary>
    public static class iProcess
    {
        /// <summary>
        /// Вызов фонового потока
        /// </summary>
        public static System.ComponentModel.BackgroundWorker BW_IMG;
    }

    /// <summary>
    /// Информация о каждой фотке
    /// </summary>
    public struct TInfo //Доп.информация о фотографиях в базе (*.xml) 
    {
        public String Name;
        public String Comments;
        public String Autor;
        public Int32 ID;
        public String Place;
        public TGeo Location;
        public TDate Date;
        public String Humans;
    }

    /// <summary>
    /// Дата снимка
    /// </summary>
    public struct TDate
    {
        public Int32 DD;
        public Int32 MM;
        public Int32 YY;
    }
    /// <summary>
    /// Местонахождение 
    /// </summary>
    public struct TGeo
    {
        public Int64 N;
        public Int64 E;
    }

    public struct PhotoLocation
    {
        public Int64 N;
        public Int64 E;
        public String Location;
    }
}
