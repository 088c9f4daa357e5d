namespace TelmeRa.Common
{
	/// <summary>
	/// エレベータ(リレー出力)情報の格納クラス
	/// </summary>
	public class ElevatorInfo
	{
		public int ID { get; set; }
		public int Connect { get; set; }
		public int ContactType { get; set; }
		public int ActionTime { get; set; }

		public ElevatorInfo(int id, int connect, int contactType, int actionTime)
		{
			ID = id;
			Connect = connect;
			ContactType = contactType;
			ActionTime = actionTime;
		}

		/// <summary>
		/// data[0] to data[2] are connect, contact type and action time, as Save writes them.
		/// </summary>
		public static ElevatorInfo CreateInstance(int no, string[] data)
		{
			return new ElevatorInfo(no, int.Parse(data[0]), int.Parse(data[1]), int.Parse(data[2]));
		}
	}
}
