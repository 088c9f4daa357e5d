/*
 * Holds an ID and a fixed array of sixteen integers, built directly or by CreateInstance from a
 * string array whose first entry is the ID and whose next sixteen entries are parsed with
 * int.Parse.
 */
using System;

namespace TelmeRa.Common {
	#region エレベータ配置情報の格納クラス
	/// <summary>
	/// エレベータ配置情報の格納クラス
	/// </summary>
	public class ResidenceElevatorInfo {
        #region 定数
        /// <summary>
        /// Sets both how many strings CreateInstance copies after the ID and the length of the
        /// parsed array.
        /// </summary>
        const int ELEVATOR_NUM = 16;
        #endregion

		#region 変数
		private int m_ID;
		private int[] m_ElevatorInfo;
		#endregion

		#region 変数取得用プロパティ
		public	int			ID				{ get{return m_ID;} }
		public	int[]		ElevatorInfo	{ get{return m_ElevatorInfo;} }
		#endregion

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="id"></param>
		/// <param name="elevatorInfo"></param>
		public ResidenceElevatorInfo(int id, int[] elevatorInfo){
            SetParams(id, elevatorInfo);
		}

		/// <summary>
		/// SetParams - 各パラメータ設定
		/// </summary>
		/// <param name="id">ID</param>
		/// <param name="elevatorInfo">エレベータ配置情報</param>
        public void SetParams(int id, int[] elevatorInfo){
            this.m_ID = id;
            this.m_ElevatorInfo = elevatorInfo;
        }

        public static ResidenceElevatorInfo CreateInstance(string[] args) {
            string[] splitArgs = new string[ELEVATOR_NUM];
            // args needs at least seventeen entries, or Array.Copy throws; anything past the
            // seventeenth is ignored.
            Array.Copy(args, 1, splitArgs, 0, splitArgs.Length);
            return new ResidenceElevatorInfo(
                        int.Parse(args[0]),
                        GetElevatorInfo(splitArgs));
        }
        private static int[] GetElevatorInfo(params string[] args) {
            int[] res = new int[ELEVATOR_NUM];
            res.Initialize();
            for (int i = 0; i < args.Length; i++) {
                // A non-numeric entry makes int.Parse throw, so no instance is created.
                res[i] = int.Parse(args[i]);
            }
            return res;
        }
	}
	#endregion
}
