using System;

namespace Fenvaza.FrameworkEDIx64
{
    /// <summary>Event data for the DirChangeNotify event.</summary>
    public class ediDirChangeNotify : EventArgs {
        /// <summary>
        /// All three fields are written only by the constructor, so an instance never changes after
        /// it is raised.
        /// </summary>
        DirChangeIDConstants m_DirChangeType;
        string m_sFilePathName;
        string m_sDescription;
        /// <summary>
        /// Values are stored as given, without null checks, so FilePathName and Description may be
        /// null.
        /// </summary>
        public ediDirChangeNotify(DirChangeIDConstants DirChangeType, string sFilePathName, string sDescription) { m_DirChangeType = DirChangeType; m_sFilePathName = sFilePathName; m_sDescription = sDescription; }
        /// <summary>Gets the type of directory change.</summary>
        public DirChangeIDConstants DirChangeType { get { return m_DirChangeType; } }
        /// <summary>Gets the path and filename of the notifying file.</summary>
        public string FilePathName { get { return m_sFilePathName; } }
        /// <summary>Gets the description of the change.</summary>
        public string Description { get { return m_sDescription; } }
    }
}
