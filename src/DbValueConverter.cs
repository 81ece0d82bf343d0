/*
 * Converts raw database query values into plain strings or 32-bit integers, mapping missing values
 * to an empty string or zero. Callers can then read result columns without checking for null or
 * DBNull first.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Management;
using System.Net.NetworkInformation;
using System.Security.Principal;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.Data;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using System.Runtime;
using System.Drawing.Printing;
using Microsoft.Win32;
using MRG.Controls.UI;
using DevExpress.XtraBars;


internal sealed class DbValueConverter
{
    #region 查询结果 为字符型

    public static string EncodedValue = "";

    /// <summary>
    /// 判断值: Null或者字符型处理
    /// </summary>
    /// <param name="XG_Value"></param>
    /// <returns></returns>
    public static String GetStringOrEmpty(object XG_Value)
    {
        String XG_ReValue = String.Empty;
        // Both a null reference and DBNull fall through to the empty string, so the result is
        // never null.
        if (XG_Value != null && XG_Value != DBNull.Value)
        {
            XG_ReValue = XG_Value.ToString();
        }

        return XG_ReValue;
    }

    #endregion

    #region 查询结果 为整型

    /// <summary>
    /// 判断值: Null或者整型 处理
    /// </summary>
    /// <param name="XG_Value"></param>
    /// <returns></returns>
    public static Int32 GetInt32OrZero(object XG_Value)
    {
        Int32 XG_Value_NOT_Null = 0;
        if (XG_Value != DBNull.Value)
        {
            // Only DBNull is screened here. A null reference still reaches Convert.ToInt32, which
            // returns 0 for null. A numeric string such as "12" is parsed, while non-numeric text
            // throws FormatException.
            XG_Value_NOT_Null = Convert.ToInt32(XG_Value);
        }

        return XG_Value_NOT_Null;

    }

    #endregion
}
