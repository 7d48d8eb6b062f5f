using System;
using Fenvaza.FrameworkEDIx64;

namespace Fenvaza.FrameworkEDIx64
{
   public partial class mailContentType : CManagedStub
   {
      public mailContentType() : base()
      {
      }
      public static mailContentType Set(ref mailContentType pContentType, mailContentType pNewContentType)
      {
         mailContentType pDispContentType = pContentType;
         if (null != pDispContentType)
            pDispContentType.Dispose();

         pContentType = pNewContentType;
         return pNewContentType;
      }

      public String Name
      {
         get
         {
            return this.getName();
         }
      }
      public String MediaType
      {
         get
         {
            return this.getMediaType();
         }
         set
         {
            this.setMediaType(value);
         }
      }
      public String SubType
      {
         get
         {
            return this.getSubType();
         }
         set
         {
            this.setSubType(value);
         }
      }
      [System.Runtime.CompilerServices.IndexerName("Parameter")]
      public String this[String strParamName]
      {
         get
         {
            return this.getParameter(strParamName);
         }
         set
         {
            this.setParameter(strParamName, value);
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
