/*
 * An immutable relationship record: id, source and target part locations and relationship type,
 * all set once by the internal constructor.
 */
namespace ZenteLor.Packaging.V8
{
	internal class DataStorePackageRelationship : IPackageRelationship
	{
		public string Id { get; }

		public Pri Source { get; }

		public Pri Target { get; }

		public string RelationshipType { get; }

		internal DataStorePackageRelationship(string id, Pri source, Pri target, string type)
		{
			this.Id = id;
			this.Source = source;
			this.Target = target;
			RelationshipType = type;
		}
	}
}
