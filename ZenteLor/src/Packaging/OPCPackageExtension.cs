using System.IO;
using System.Linq;

namespace ZenteLor.Packaging
{
    public static class OPCPackageExtension
    {
        /// <summary>
        /// Returns the location itself when no part holds it, otherwise the first free one with a
        /// counter before the extension: "/a/b.xml", "/a/b1.xml", "/a/b2.xml"...
        /// </summary>
        public static Pri GetValidEmptyPartLocation(this IOPCPackage package, Pri location)
        {
            var candidate = location;
            var directory = location.Directory;
            var name = Path.GetFileNameWithoutExtension((string)location);
            var extension = Path.GetExtension((string)location);

            for (int counter = 1; package.IsPartExists(candidate); counter++)
            {
                candidate = Path.Combine(directory, name + counter + extension);
            }

            return candidate;
        }

        /// <summary>
        /// Deletes the part and, recursively, the parts it points to, unless a part other than
        /// owner (or the package root) still has a relationship to it. Returns true when the part
        /// was removed.
        /// </summary>
        public static bool RemoveRecursive(this IOPCPackage package, Pri part, Pri owner)
        {
            if (!package.IsPartExists(part))
            {
                return false;
            }

            foreach (var source in package.GetParts().Concat(new[] { Pri.Root }))
            {
                if (source != owner && source != part && package.GetRelationships(source).Any(r => r.Target == part))
                {
                    return false;
                }
            }

            var children = package.GetRelationships(part).ToArray();
            package.DeletePart(part);

            foreach (var child in children)
            {
                package.RemoveRecursive(child.Target, part);
            }

            return true;
        }
    }
}
