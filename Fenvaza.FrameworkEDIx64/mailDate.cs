/*
 * Holds a mail Date header value and keeps it in step with separately editable parts. Setting
 * Value parses the text with a regular expression into day of week, day of month, month, year,
 * time and zone. Setting any part rebuilds Value from all the parts. Text that does not match
 * leaves the string parts empty and the numbers at 0.
 */
using System;
using Fenvaza.FrameworkEDIx64;
using System.Text.RegularExpressions;

namespace Fenvaza.FrameworkEDIx64
{
   public partial class mailDate : CManagedStub
   {
      #region Handcrafted - Property Get/Set To Support This Classes Properties
      // Value is an RFC 5322 date: "Fri, 11 Dec 2026 10:15:00 +0000".
      private static readonly Regex s_rxDate = new Regex(@"^\s*(?:([A-Za-z]{3})\s*,\s*)?(\d{1,2})\s+([A-Za-z]{3})\s+(\d{4})\s+(\d{1,2}:\d{2}(?::\d{2})?)\s+(\S+)\s*$");
      /// <summary>
      /// The parsed parts mirror m_sValue: every setter on one side updates the other, so the two
      /// stay consistent only if all writes go through those setters.
      /// </summary>
      private String m_sValue = "", m_sDayOfWeek = "", m_sMonth = "", m_sTime = "", m_sTimeZone = "";
      private Int32 m_iDayOfMonth, m_iYear;
      private String getName() { return "Date"; }
      private String getValue() { return m_sValue; }
      /// <summary>
      /// Groups of a failed match have empty values, so only the two numbers need the Success
      /// check. Int32.Parse cannot fail or overflow here, because the pattern allows at most two
      /// digits for the day and exactly four for the year. The day of week is optional, and the
      /// time may be hh:mm or hh:mm:ss.
      /// </summary>
      private void setValue(String sNewValue) { m_sValue = sNewValue ?? ""; var xm = s_rxDate.Match(m_sValue); m_sDayOfWeek = xm.Groups[1].Value; m_iDayOfMonth = xm.Success ? Int32.Parse(xm.Groups[2].Value) : 0; m_sMonth = xm.Groups[3].Value; m_iYear = xm.Success ? Int32.Parse(xm.Groups[4].Value) : 0; m_sTime = xm.Groups[5].Value; m_sTimeZone = xm.Groups[6].Value; }
      /// <summary>
      /// Rebuilds Value as "&lt;day of week&gt;, &lt;day&gt; &lt;month&gt; &lt;year&gt;
      /// &lt;time&gt; &lt;zone&gt;", dropping the leading part when the day of week is empty. Other
      /// empty parts leave doubled spaces: after a failed parse, setting Year to 2000 gives "0
      /// 2000  ".
      /// </summary>
      private void setParts() { m_sValue = (m_sDayOfWeek.Length > 0 ? m_sDayOfWeek + ", " : "") + String.Join(" ", m_iDayOfMonth, m_sMonth, m_iYear, m_sTime, m_sTimeZone); }
      private String getDayOfWeek() { return m_sDayOfWeek; }
      /// <summary>
      /// Each part setter maps a null string to "" and takes numbers unchecked, then rebuilds
      /// Value. The original text, including any extra spacing, is replaced by the rebuilt form.
      /// </summary>
      private void setDayOfWeek(String sNewValue) { m_sDayOfWeek = sNewValue ?? ""; setParts(); }
      private Int32 getDayOfMonth() { return m_iDayOfMonth; }
      private void setDayOfMonth(Int32 nNewValue) { m_iDayOfMonth = nNewValue; setParts(); }
      private String getMonth() { return m_sMonth; }
      private void setMonth(String sNewValue) { m_sMonth = sNewValue ?? ""; setParts(); }
      private Int32 getYear() { return m_iYear; }
      private void setYear(Int32 nNewValue) { m_iYear = nNewValue; setParts(); }
      private String getTime() { return m_sTime; }
      private void setTime(String sNewValue) { m_sTime = sNewValue ?? ""; setParts(); }
      private String getTimeZone() { return m_sTimeZone; }
      private void setTimeZone(String sNewValue) { m_sTimeZone = sNewValue ?? ""; setParts(); }
      #endregion
      public mailDate() : base()
      {
      }
      public static mailDate Set(ref mailDate pDate, mailDate pNewDate)
      {
         mailDate pDispDate = pDate;
         if (null != pDispDate)
            pDispDate.Dispose();

         pDate = pNewDate;
         return pNewDate;
      }

      public String Name
      {
         get
         {
            return this.getName();
         }
      }
      public String DayOfWeek
      {
         get
         {
            return this.getDayOfWeek();
         }
         set
         {
            this.setDayOfWeek(value);
         }
      }
      public Int32 DayOfMonth
      {
         get
         {
            return this.getDayOfMonth();
         }
         set
         {
            this.setDayOfMonth(value);
         }
      }
      public String Month
      {
         get
         {
            return this.getMonth();
         }
         set
         {
            this.setMonth(value);
         }
      }
      public Int32 Year
      {
         get
         {
            return this.getYear();
         }
         set
         {
            this.setYear(value);
         }
      }
      public String Time
      {
         get
         {
            return this.getTime();
         }
         set
         {
            this.setTime(value);
         }
      }
      public String TimeZone
      {
         get
         {
            return this.getTimeZone();
         }
         set
         {
            this.setTimeZone(value);
         }
      }
      public String Value
      {
         get
         {
            return this.getValue();
         }
         set
         {
            this.setValue(value);
         }
      }
   }
}
