/*
 * Column value types that the store supports, from integers to DateTime.
 */
namespace ZenteLor.Store;
public enum StoreDataType
{
	Int32,

	Int64,

	Single,

	Double,

	Text,

	Data,

	Byte,

	Bool,

	DateTime
}
