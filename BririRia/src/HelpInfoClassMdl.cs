/*
 * Holds one help category record: an id, the category text and a second integer, each kept in a
 * private field and passed through without any checks.
 */
namespace BririRia
{
	/// <summary>
	/// 帮助栏目实体
	/// </summary>
	public class HelpInfoClassMdl
	{
		#region Model
		private int _id;
        private string _helpclass;
        private int _myid;
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 帮助栏目
		/// </summary>
		public string HelpClass
		{
			set{ _helpclass=value;}
			get{return _helpclass;}
		}
        public int myid
        {
            set { _myid = value; }
            get { return _myid; }
        }
		#endregion Model

	}
}
