using System;
using Fenvaza.FrameworkEDIx64;

namespace Fenvaza.FrameworkEDIx64
{
   public partial class mailDate : CManagedStub
   {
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
