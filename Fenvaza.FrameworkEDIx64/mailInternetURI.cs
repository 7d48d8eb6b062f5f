/*
 * Holds a URI as text and derives its parts on each read by parsing it as an absolute System.Uri.
 * Text that does not parse as an absolute URI yields "" for the string parts, 0 for Port and -1
 * for SchemeType. SchemeType maps a few scheme names to fixed numbers.
 */
using System;
using Fenvaza.FrameworkEDIx64;

namespace Fenvaza.FrameworkEDIx64
{
   public partial class mailInternetURI : CManagedStub
   {
      #region Handcrafted - Property Get/Set To Support This Classes Properties
      private String m_sValue = "";
      private String getName() { return ""; }
      private String getValue() { return m_sValue; }
      private void setValue(String sNewValue) { m_sValue = sNewValue ?? ""; }
      /// <summary>
      /// Parses anew on every call, so each property reflects the current Value. A relative or
      /// malformed text gives null, which the null-conditional reads below turn into defaults.
      /// </summary>
      private Uri getUri() { Uri.TryCreate(m_sValue, UriKind.Absolute, out var xr); return xr; }
      private String getSchemeName() { return getUri()?.Scheme ?? ""; }
      private String getHostName() { return getUri()?.Host ?? ""; }
      private Int32 getPort() { return getUri()?.Port ?? 0; }
      private String getUserInfo() { return getUri()?.UserInfo ?? ""; }
      private String getUrlPath() { return getUri()?.AbsolutePath ?? ""; }
      private String getQuery() { return getUri()?.Query.TrimStart('?') ?? ""; }
      private String getFragment() { return getUri()?.Fragment.TrimStart('#') ?? ""; }
      // WinINet INTERNET_SCHEME numbers.
      private Int32 getSchemeType() { switch (getSchemeName()) { case "ftp": return 1; case "http": return 3; case "https": return 4; case "file": return 5; case "mailto": return 7; default: return -1; } }
      #endregion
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
