namespace Fenvaza.FrameworkEDIx64
{
    /// <summary>Provides access to the FileSystem object.</summary>
    public class ediFileSystem : CManagedStub {
        /// <summary>
        /// Replace instances through Set. It first disposes the previous object, skipping a null
        /// one, then stores the new reference, which may itself be null.
        /// </summary>
        public ediFileSystem() { }
        /// <summary>Assigns the new value to the specified variable and disposes the old value of that variable.</summary>
        /// <param name="pFileSystem">Variable to store the new file system in.</param>
        /// <param name="pNewFileSystem">New file system object to assign.</param>
        /// <returns>New file system reference.</returns>
        public static ediFileSystem Set(ref ediFileSystem pFileSystem, ediFileSystem pNewFileSystem) { var old = pFileSystem; if (old != null) old.Dispose(); pFileSystem = pNewFileSystem; return pNewFileSystem; }
    }
}
