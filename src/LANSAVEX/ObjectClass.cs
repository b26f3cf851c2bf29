/*
 * Holds one object's numeric ID, descriptive strings and an index. The parameterless constructor
 * sets the numbers to zero and the strings to empty, not null.
 */
namespace LANSAVEX
{
	internal class ObjectClass
	{
		public int ID;
		public string Description;
		public string ObjectType;
		public string ObjectID;
		public string RecordingServer;
		public int indexSDKList;

		public ObjectClass()
		{
			this.ID = 0;
			this.Description = "";
			this.ObjectType = "";
			this.ObjectID = "";
			this.RecordingServer = "";
			this.indexSDKList = 0;
		}

		/// <summary>
		/// Copies each argument into the matching field without checking it, so null strings are
		/// stored as given.
		/// </summary>
		public ObjectClass(int _ID, string _Description, string _ObjectType, string _ObjectID, string _RecordingServer, int _indexSDKList)
		{
			this.ID = _ID;
			this.Description = _Description;
			this.ObjectType = _ObjectType;
			this.ObjectID = _ObjectID;
			this.RecordingServer = _RecordingServer;
			this.indexSDKList = _indexSDKList;
		}
	}
}
