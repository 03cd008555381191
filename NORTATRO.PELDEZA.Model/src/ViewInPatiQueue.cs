/*
 * Holds one queue row keyed by an int Id, with an insert time, numbers, state, window and caller
 * text, call_counts, contents and a room name. Setters compare the new value with the backing
 * field, call the inherited LogChanged with the property name and old value on a difference, then
 * store. Field names mix casing styles, and the logged name always matches the property's own
 * spelling.
 */
using System;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.Model
{
    [Serializable]
    public class ViewInPatiQueue : DataObject<int>
    {
        #region Property Id
        private int _Id;
        public override int Id { get { return _Id; } set { if (_Id != value) LogChanged("Id", _Id); _Id = value; } }
        #endregion

        #region Property Insert_Time
        private DateTime _Insert_Time;
        /// <summary>
        /// Insert_Time is a non-nullable DateTime, so an unset row reads DateTime.MinValue.
        /// </summary>
        public virtual DateTime Insert_Time { get { return _Insert_Time; } set { if (_Insert_Time != value) LogChanged("Insert_Time", _Insert_Time); _Insert_Time = value; } }
        #endregion

        #region Property Num
        private int _Num;
        public virtual int Num { get { return _Num; } set { if (_Num != value) LogChanged("Num", _Num); _Num = value; } }
        #endregion

        #region Property StateId
        private int _StateId;
        /// <summary>
        /// StateId and StateName are independent; setting the id does not fill in or check the
        /// name.
        /// </summary>
        public virtual int StateId { get { return _StateId; } set { if (_StateId != value) LogChanged("StateId", _StateId); _StateId = value; } }
        #endregion

        #region Property Window_Class
        private string _Window_Class;
        public virtual string Window_Class { get { return _Window_Class; } set { if (_Window_Class != value) LogChanged("Window_Class", _Window_Class); _Window_Class = value; } }
        #endregion

        #region Property caller_add
        private string _caller_add;
        public virtual string caller_add { get { return _caller_add; } set { if (_caller_add != value) LogChanged("caller_add", _caller_add); _caller_add = value; } }
        #endregion

        #region Property call_counts
        private int _call_counts;
        /// <summary>
        /// The setter only stores what it is given; raising call_counts means reading it and
        /// writing the larger value back, which logs the old count once.
        /// </summary>
        public virtual int call_counts { get { return _call_counts; } set { if (_call_counts != value) LogChanged("call_counts", _call_counts); _call_counts = value; } }
        #endregion

        #region Property StateName
        private string _StateName;
        public virtual string StateName { get { return _StateName; } set { if (_StateName != value) LogChanged("StateName", _StateName); _StateName = value; } }
        #endregion

        #region Property window_title
        private string _window_title;
        public virtual string window_title { get { return _window_title; } set { if (_window_title != value) LogChanged("window_title", _window_title); _window_title = value; } }
        #endregion

        #region Property Contents
        private string _Contents;
        public virtual string Contents { get { return _Contents; } set { if (_Contents != value) LogChanged("Contents", _Contents); _Contents = value; } }
        #endregion

        #region Property PrintNum
        private string _PrintNum;
        /// <summary>
        /// PrintNum is a string while Num is an int, and no code here links the two.
        /// </summary>
        public virtual string PrintNum { get { return _PrintNum; } set { if (_PrintNum != value) LogChanged("PrintNum", _PrintNum); _PrintNum = value; } }
        #endregion

        #region Property RoomName
        private string _RoomName;
        public virtual string RoomName { get { return _RoomName; } set { if (_RoomName != value) LogChanged("RoomName", _RoomName); _RoomName = value; } }
        #endregion
    }
}
