/*
 * Holds a Content-Type header value and reads or edits its media type, subtype and named
 * parameters by splitting the text on ';', '/' and '='. Every setter rebuilds the whole string, so
 * the parts are always derived from Value.
 */
using System;
using Fenvaza.FrameworkEDIx64;
using System.Collections.Generic;

namespace Fenvaza.FrameworkEDIx64
{
   public partial class mailContentType : CManagedStub
   {
      #region Handcrafted - Property Get/Set To Support This Classes Properties
      private String m_sValue = "";
      private String getName() { return "Content-Type"; }
      private String getValue() { return m_sValue; }
      private void setValue(String sNewValue) { m_sValue = sNewValue ?? ""; }
      // Value is "type/subtype; name=value; ...".
      private String getTypePart(Int32 i) { var xa = m_sValue.Split(';')[0].Split('/'); return i < xa.Length ? xa[i].Trim() : ""; }
      /// <summary>
      /// Rewrites only the first segment. On an empty Value, setting MediaType to "text" gives
      /// "text/", because the subtype reads as "".
      /// </summary>
      private void setTypeParts(String sMediaType, String sSubType) { var xa = m_sValue.Split(';'); xa[0] = sMediaType + "/" + sSubType; m_sValue = String.Join(";", xa); }
      private String getMediaType() { return getTypePart(0); }
      /// <summary>
      /// Setting one half re-reads the other first, so "text/plain; charset=utf-8" with SubType set
      /// to "html" becomes "text/html; charset=utf-8".
      /// </summary>
      private void setMediaType(String sNewValue) { setTypeParts(sNewValue, getSubType()); }
      private String getSubType() { return getTypePart(1); }
      private void setSubType(String sNewValue) { setTypeParts(getMediaType(), sNewValue); }
      /// <summary>
      /// Searches from index 1, skipping the type segment, and compares trimmed names without
      /// regard to case. It returns the index of the first match, or -1.
      /// </summary>
      private static Int32 findParameter(IList<String> aParts, String strParamName) { for (var i = 1; i < aParts.Count; i++) if (String.Equals(aParts[i].Split('=')[0].Trim(), strParamName, StringComparison.OrdinalIgnoreCase)) return i; return -1; }
      /// <summary>
      /// Returns the text after the first '=', trimmed and stripped of quotes, so "
      /// charset="utf-8"" gives utf-8. A missing parameter gives "", and a segment with no '='
      /// returns its whole trimmed text.
      /// </summary>
      private String getParameter(String strParamName) { var xa = m_sValue.Split(';'); var i = findParameter(xa, strParamName); return i < 0 ? "" : xa[i].Substring(xa[i].IndexOf('=') + 1).Trim().Trim('"'); }
      /// <summary>
      /// Replaces a matching segment or appends a new one as " name=value", with the value left
      /// unquoted. For example, "text/plain" with charset set to utf-8 becomes "text/plain;
      /// charset=utf-8".
      /// </summary>
      private void setParameter(String strParamName, String strNewValue) { var xa = new List<String>(m_sValue.Split(';')); var xp = " " + strParamName + "=" + strNewValue; var i = findParameter(xa, strParamName); if (i < 0) xa.Add(xp); else xa[i] = xp; m_sValue = String.Join(";", xa); }
      #endregion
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
      /// <summary>
      /// IndexerName gives the indexer the name Parameter, in place of the default Item, for
      /// languages that call it by name.
      /// </summary>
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
