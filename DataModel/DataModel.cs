/*
 * Declares plain data classes made only of properties, most marked virtual, with no behaviour of
 * their own. It also declares one generic observable collection that ignores duplicate inserts and
 * clears itself one item at a time. TxData owns two child lists, and GgObject holds a reference to
 * a live Windows Forms control.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections.ObjectModel;



namespace DataModel
{
		/// <summary>
		/// Define a mail information
		/// </summary>
		public class Mail
		{
			public virtual int Id{get;set;}
			public virtual string lxr{get;set;}
			public virtual string mailaddr{get;set;}
		}

		public class TxData
		{
			public virtual int year{get;set;}
			public virtual int month{get;set;}
			public virtual int day{get;set;}
			public virtual int hour{get;set;}
			public virtual int min{get;set;}
			public virtual bool cftag{get;set;}
			public virtual int cfhour{get;set;}
			public virtual int cfmin{get;set;}
			public virtual string txnr{get;set;}
			public virtual bool yxbz{get;set;}
			public virtual int id{get;set;}
			public virtual DateTime lastmodifytime{get;set;}
			public virtual bool drtztag{get;set;}
			public virtual bool zftag{get;set;}
			/// <summary>
			/// Both list properties start as the empty lists created by the fields below, so a new
			/// TxData reads as non-null until a caller assigns null.
			/// </summary>
			public virtual System.Collections.Generic.List<TXFJ> mytxfj{get{return __txfj;}set{__txfj=value;}}
			public virtual System.Collections.Generic.List<GZXX> mygzxx{get{return __gzxx;}set{__gzxx=value;}}

			private System.Collections.Generic.List<TXFJ> __txfj=new System.Collections.Generic.List<TXFJ>();
			private System.Collections.Generic.List<GZXX> __gzxx=new System.Collections.Generic.List<GZXX>();
			public virtual string creatorid{get;set;}
		}

		public class DALNEROVersion
		{
			public virtual int Id{get;set;}
			public virtual string vinf{get;set;}
		}

		public class UserInfo
		{
			public virtual int Id{get;set;}
			public virtual string usrname{get;set;}
			public virtual string pwd{get;set;}
		}

		public class GZXX
		{
			public string gznr{get;set;}
			public System.DateTime zjgxsj{get;set;}
		}
		/// <summary>
		/// 内容说明：此类用于提取txdatafile文件中各个用户Zip包的具体位置以及ZIP包大小
		/// </summary>
		[Serializable]
		public class ZFilePositon
		{
			public virtual int Id {get;set;}
			public virtual string lbid {get;set;}
			/// <summary>
			/// Being int, startpos and size cannot go past 2,147,483,647, which caps positions and
			/// sizes in that file just below 2 GB.
			/// </summary>
			public virtual int startpos {get;set;}
			public virtual int size {get;set;}
			public virtual string filename {get;set;}
			public virtual string suffix {get;set;}
		}

		public class GgObject
		{
			private System.Windows.Forms.Control _control;
			/// <summary>
			/// The property only stores a reference to the control, so the control's lifetime and
			/// disposal belong to whoever created it.
			/// </summary>
			public virtual System.Windows.Forms.Control control{get{return _control;}set{_control=value;}}
			public virtual int Id {get;set;}
			public virtual string ctrldsc {get;set;}
			public virtual string url{ get; set; }
		}

		public class OnlineFriend
		{
			public virtual int Id{get;set;}
			public virtual string usrname{get;set;}
			public virtual string ipaddr {get;set;}
			public virtual int infotag { get; set; }
		}

        public class reginfo
        {
            public virtual int Id { get; set; }
            public virtual string machineID { get; set; }
        }

        public class DataPack
        {
            public virtual int Id { get; set; }
            public virtual string txdata { get; set; }
            public virtual byte[] fjsets { get; set; }
        }

        public class FixupCollection<T>
            : ObservableCollection<T>
        {
            protected override void ClearItems()
            {
                // The items are copied to a new list first, because removing from the collection
                // while enumerating it would throw. Each removal raises its own Remove change
                // notification rather than the single Reset that the base Clear would raise.
                new List<T>(this).ForEach(t => base.Remove(t));
            }

            protected override void InsertItem(int index, T item)
            {
                // Add also goes through InsertItem. An item already present under default equality
                // is silently skipped, with no event raised, so adding the same object twice
                // leaves Count at 1.
                if (!Contains(item))
                {
                    base.InsertItem(index, item);
                }
            }
        }

		public class Config
		{
			public virtual int Id {get;set;}
			public virtual string datadir{get;set;}
			public virtual string txdatafile{get;set;}
			public virtual string txfjtmpdir{get;set;}
			public virtual string txfjdir {get;set;}
			public virtual string myname {get;set;}
			public virtual string mypwd {get;set;}
		}

		public class ZDocLB
		{
			public virtual int Id {get;set;}
			public virtual string ms {get;set;}
		}

		public class TXFJ
		{
			public string filename{get;set;}
			public string filepath{get;set;}
			public int filesize{get;set;}
			public DateTime adddate{get;set;}
		}
}
