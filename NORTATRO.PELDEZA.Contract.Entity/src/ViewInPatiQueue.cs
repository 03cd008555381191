/*
 * Represents one record as settable properties. These are an int Id, an Insert_Time DateTime, an
 * int Num, a state given as both StateId and StateName, caller_add and window text, a call_counts
 * number, Contents, PrintNum and RoomName. The class derives from RemoteDataObject over the
 * matching Model type, and its accessors only store and return values. Property names such as
 * caller_add and call_counts are part of the public surface exactly as spelled, so renaming them
 * changes what other code must refer to.
 */
using System;
using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    public class ViewInPatiQueue : RemoteDataObject<NORTATRO.PELDEZA.Model.ViewInPatiQueue>
    {
        private int _Id;
        private DateTime _Insert_Time;
        private int _Num;
        /// <summary>
        /// StateId and StateName are separate fields, so nothing here ensures that a given number
        /// matches a given name.
        /// </summary>
        private int _StateId;
        private string _Window_Class;
        private string _caller_add;
        private int _call_counts;
        private string _StateName;
        private string _window_title;
        private string _Contents;
        private string _PrintNum;
        private string _RoomName;
        public virtual int Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }

        public virtual DateTime Insert_Time
        {
            get { return this._Insert_Time; }
            set { this._Insert_Time = value; }
        }

        public virtual int Num
        {
            get { return this._Num; }
            set { this._Num = value; }
        }

        public virtual int StateId
        {
            get { return this._StateId; }
            set { this._StateId = value; }
        }

        public virtual string Window_Class
        {
            get { return this._Window_Class; }
            set { this._Window_Class = value; }
        }

        public virtual string caller_add
        {
            get { return this._caller_add; }
            set { this._caller_add = value; }
        }

        public virtual int call_counts
        {
            get { return this._call_counts; }
            set { this._call_counts = value; }
        }

        public virtual string StateName
        {
            get { return this._StateName; }
            set { this._StateName = value; }
        }

        public virtual string window_title
        {
            get { return this._window_title; }
            set { this._window_title = value; }
        }

        public virtual string Contents
        {
            get { return this._Contents; }
            set { this._Contents = value; }
        }

        public virtual string PrintNum
        {
            get { return this._PrintNum; }
            set { this._PrintNum = value; }
        }

        public virtual string RoomName
        {
            get { return this._RoomName; }
            set { this._RoomName = value; }
        }
    }
}
