/*
 * Holds a user's numeric id and name as overridable properties over private fields, with unset
 * values staying 0 and null.
 */
using System;
namespace Com.Evvonor.Model
{
    /// <summary>
    ///User
    /// </summary>
    public class User
    {
        public User()
        { }
        #region Model

        private Int32 _uid;
        private String _uname;
        /// <summary>
        /// Setters store any value without checking it.
        /// </summary>
        public virtual Int32 Uid
        {
            set { _uid = value; }
            get { return _uid; }
        }
        public virtual String Uname
        {
            set { _uname = value; }
            get { return _uname; }
        }
        #endregion Model


    }
}
