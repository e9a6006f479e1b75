/*
 * Three ways to open a file: Read, Create and OpenOrCreate.
 */
namespace ZenteLor.IO;
public enum FileOpenMode
{
	Read,

	Create,

	OpenOrCreate
}
