using TelmeRa.GUIControls;

namespace TelmeRa.Common
{
	/// <summary>
	/// 居室情報
	/// </summary>
	public class ResidenceInfo
	{
		/// <summary>
		/// Every record carries exactly four linked-room slots. GetLink fills unused slots with
		/// empty strings and fails on more than four arguments.
		/// </summary>
		private const int LINK_NUM = 4;		//固定

		private int m_ID;			//ID
		private string m_RoomNo;	//居室番号
		private string m_RoomName;	//居室呼称
		private string[] m_Link;	//連動居室

		/// <summary>
		/// ID
		/// </summary>
		public int ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}

		/// <summary>
		/// 居室番号
		/// </summary>
		public string RoomNo
		{
			get { return m_RoomNo; }
			// Room number and name are stored only after special-character conversion, so the
			// getters may not return the exact string that was set.
			set { m_RoomNo = CommonFunc.ConvertSpecialChar(value, true); }
		}

		/// <summary>
		/// 居室呼称
		/// </summary>
		public string RoomName
		{
			get { return m_RoomName; }
			set { m_RoomName = CommonFunc.ConvertSpecialChar(value, true); }
		}

		/// <summary>
		/// 連動居室
		/// </summary>
		public string[] Link
		{
			get { return m_Link; }
		}

		/// <summary>
		/// インスタンスを生成する
		/// </summary>
		public ResidenceInfo()
		{
			// The default record has ID 0, empty number and name, and four empty link slots.
			SetParams(0, string.Empty, string.Empty);
		}

		/// <summary>
		/// インスタンスを生成する
		/// </summary>
		/// <param name="id">ID番号</param>
		/// <param name="roomNo">居室番号</param>
		/// <param name="roomName">居室呼称</param>
		/// <param name="link">連動居室</param>
		public ResidenceInfo(int id, string roomNo, string roomName, string[] link)
		{
			this.SetParams(id, roomNo, roomName, link);
		}

		/// <summary>
		/// パラメータを設定する
		/// </summary>
		/// <param name="id">ID番号</param>
		/// <param name="roomNo">居室番号</param>
		/// <param name="roomName">居室呼称</param>
		public void SetParams(int id, string roomNo, string roomName)
		{
			// This overload replaces any existing links with four new empty slots. It does not
			// keep the current ones.
			SetParams(id, roomNo, roomName, GetLink());
		}

		/// <summary>
		/// パラメータを設定する
		/// </summary>
		/// <param name="id">ID番号</param>
		/// <param name="roomNo">居室番号</param>
		/// <param name="roomName">居室呼称</param>
		/// <param name="link">連動居室</param>
		public void SetParams(int id, string roomNo, string roomName, string[] link)
		{
			this.ID = id;
			this.RoomNo = roomNo;
			this.RoomName = roomName;
			// The array is stored as given, not copied. Later changes to the caller's array or to
			// Link change this record.
			this.m_Link = link;
		}

		/// <summary>
		/// インスタンスを生成する
		/// </summary>
		/// <param name="args">引数</param>
		/// <returns>インスタンス</returns>
		public static ResidenceInfo CreateInstance(string[] args)
		{
			// The args layout is: 0 room number, 1 name, 2 ID, 3 to 6 links. At least seven
			// elements are required, and int.Parse throws if the ID is not numeric.
			string[] newLink = GetLink(args[3], args[4], args[5], args[6]);
			return new ResidenceInfo(int.Parse(args[2]), args[0], args[1], newLink);
		}

		/// <summary>
		/// 連動居室配列を生成する
		/// </summary>
		/// <param name="args">対象情報</param>
		/// <returns>連動居室配列</returns>
		private static string[] GetLink(params string[] args)
		{
			// 配列生成
			string[] newLink = new string[LINK_NUM];

			// 初期化
			for (int i = 0; i < newLink.Length; i++)
				newLink[i] = string.Empty;

			// 引数を設定する
			for (int i = 0; i < args.Length; i++)
				newLink[i] = args[i];

			return newLink;
		}
	}
}
