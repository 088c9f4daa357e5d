/*
 * Orders ResidenceInfo entries by room number or by room name, whichever the constructor picks,
 * and breaks ties with the other field. Compare passes all four values through GetCompareString so
 * that empty values become a fixed padded string. It then has CompareValue rank the primary pair
 * and, only on a tie, the secondary pair.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using TelmeRa.GUIControls;

namespace TelmeRa.Common
{
	/// <summary>
	/// 居室情報ソートクラス
	/// </summary>
	public class ResidenceComparer : IComparer<ResidenceInfo>
	{
		/// <summary>ソート項目</summary>
		public enum eSortItem
		{
			/// <summary>居室番号</summary>
			RoomNo,
			/// <summary>居室呼称</summary>
			RoomName
		}

		//ソート項目
		private eSortItem m_SortItem = eSortItem.RoomNo;

		/// <summary>
		/// ResidenceComparerのインスタンスを初期化する
		/// </summary>
		/// <param name="sortItem">ソート項目</param>
		public ResidenceComparer(eSortItem sortItem)
		{
			this.m_SortItem = sortItem;
		}

		/// <summary>
		/// 大小比較を行う
		/// </summary>
		/// <param name="x">比較対象1</param>
		/// <param name="y">比較対象2</param>
		/// <returns>比較結果</returns>
		public int Compare(ResidenceInfo x, ResidenceInfo y)
		{
			int compareVal = 0;
			string val1, val2, sub1, sub2;
			eSortItem item1, item2;

			if (this.m_SortItem == eSortItem.RoomNo)
			{
				//居室番号でソートする場合は最後に居室呼称で比較する
				val1 = GetCompareString(x.RoomNo);
				val2 = GetCompareString(y.RoomNo);
				sub1 = GetCompareString(x.RoomName);
				sub2 = GetCompareString(y.RoomName);
				item1 = eSortItem.RoomNo;
				item2 = eSortItem.RoomName;
			}
			else
			{
				//居室呼称でソートする場合は最後に居室番号で比較する
				val1 = GetCompareString(x.RoomName);
				val2 = GetCompareString(y.RoomName);
				sub1 = GetCompareString(x.RoomNo);
				sub2 = GetCompareString(y.RoomNo);
				item1 = eSortItem.RoomName;
				item2 = eSortItem.RoomNo;
			}

			// 第1ソート項目で比較を行う
			compareVal = this.CompareValue(item1, val1, val2);

			// 第1ソート項目が同値だった場合
			if (compareVal == 0)
			{
				// 第2ソート項目で比較を行う
				compareVal = this.CompareValue(item2, sub1, sub2);
			}

			return compareVal;
		}

		private string GetCompareString(object val)
		{
			// A null or empty value becomes one character padded with spaces to 99 characters.
			// Under the room-number length rule, an empty number therefore sorts after every
			// number shorter than 99 characters.
			string nullChar = Encoding.Unicode.GetString(new byte[] { 0xff, 0xf9 }).PadRight(99);

			if (string.IsNullOrEmpty((string)val))
				return nullChar;
			else
				return val.ToString();
		}

		/// <summary>
		/// 値比較を行う
		/// </summary>
		/// <param name="sort">ソート項目</param>
		/// <param name="s1">比較対象1</param>
		/// <param name="s2">比較対象2</param>
		/// <returns>比較結果</returns>
		private int CompareValue(eSortItem sort, string s1, string s2)
		{
			int compareVal = 0;

			// Room numbers are ranked by length before content. "9" precedes "10" because 1 < 2,
			// while "10" and "12" tie on length and fall through to CompareTo, which gives "10"
			// first.
			if (sort == eSortItem.RoomNo)
			{
				// 居室番号でソートする場合、文字数が長いほうが後になる
				compareVal = s1.Length.CompareTo(s2.Length);
			}
			else if (sort == eSortItem.RoomName)
			{
				// Names are not length-ranked: both go through ConvertNameSortSpecialChar and are
				// then compared directly by CompareTo.
				s1 = CommonFunc.ConvertNameSortSpecialChar(s1);
				s2 = CommonFunc.ConvertNameSortSpecialChar(s2);
			}

			if (compareVal == 0)
			{
				compareVal = s1.CompareTo(s2);
			}

			return compareVal;
		}
	}
}
