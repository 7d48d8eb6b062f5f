using System;
using Fenvaza.FrameworkEDIx64;

namespace Fenvaza.FrameworkEDIx64
{
   public partial class mailInternetURI : CManagedStub
   {
      public mailInternetURI() : base()
      {
      }
      public static mailInternetURI Set(ref mailInternetURI pInternetURI, mailInternetURI pNewInternetURI)
      {
         mailInternetURI pDispInternetURI = pInternetURI;
         if (null != pDispInternetURI)
            pDispInternetURI.Dispose();

         pInternetURI = pNewInternetURI;
         return pNewInternetURI;
      }

      public Int32 SchemeType
      {
         get
         {
            return this.getSchemeType();
         }
      }
      public Int32 Port
      {
         get
         {
            return this.getPort();
         }
      }
      public String SchemeName
      {
         get
         {
            return this.getSchemeName();
         }
      }
      public String HostName
      {
         get
         {
            return this.getHostName();
         }
      }
      public String UserInfo
      {
         get
         {
            return this.getUserInfo();
         }
      }
      public String UrlPath
      {
         get
         {
            return this.getUrlPath();
         }
      }
      public String Query
      {
         get
         {
            return this.getQuery();
         }
      }
      public String Fragment
      {
         get
         {
            return this.getFragment();
         }
      }
      public String Name
      {
         get
         {
            return this.getName();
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
