/*
 * Creates directories and holds helpers that add a full-control allow rule for the world SID to
 * the access list of a directory or a file. CreateDirectoryIfNotExists calls GrantAccess on every
 * call, also when the directory already existed.
 */
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;

namespace Common
{
    public static class FileHelper
    {
        public static void CreateDirectoryIfNotExists(string welnotixDirectory)
        {
            // Directory.CreateDirectory also creates any missing parent folders of the path.
            if (!Directory.Exists(welnotixDirectory))
            {
                Directory.CreateDirectory(welnotixDirectory);
            }
            GrantAccess(welnotixDirectory);
        }

        public static void GrantAccess(string fullPath)
        {
            
        }

        private static void GrantAccessToDirectory(string fullPath)
        {
            DirectoryInfo dInfo = new DirectoryInfo(fullPath);
            DirectorySecurity dSecurity = dInfo.GetAccessControl();

            // ObjectInherit and ContainerInherit pass the rule to files and subfolders, while
            // NoPropagateInherit limits that to the direct children.
            dSecurity.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.NoPropagateInherit, AccessControlType.Allow));
            dInfo.SetAccessControl(dSecurity);
        }

        private static void GrantAccessToFile(string fullPath)
        {
            FileInfo dInfo = new FileInfo(fullPath);
            FileSecurity dSecurity = dInfo.GetAccessControl();
            // A file has no children, so this rule carries no inheritance flags.
            dSecurity.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), FileSystemRights.FullControl, AccessControlType.Allow));
            dInfo.SetAccessControl(dSecurity);
        }
    }
}
