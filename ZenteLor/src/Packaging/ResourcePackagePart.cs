namespace ZenteLor.Packaging
{
    /// <summary>
    /// A media resource shared by the revisions of a package, listed in the root content part.
    /// </summary>
    public sealed class ResourcePackagePart : PackagePart
    {
        public ResourcePackagePart(RootPackagePart owner, RootPackagePart.ResourceElement element)
            : base(owner.Package, owner.GetRelationship(element.RelationId).Target)
        {
            Element = element;
        }

        public RootPackagePart.ResourceElement Element { get; }
    }
}
