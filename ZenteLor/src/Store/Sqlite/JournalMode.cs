/*
 * Journal modes for SQLite; only OFF keeps an all upper-case spelling.
 */
namespace ZenteLor.Store.Sqlite;
/// <summary>
/// https://www.sqlite.org/pragma.html#pragma_journal_mode
/// </summary>
public enum JournalMode
{
	Delete,

	Truncate,

	Persist,

	Memory,

	Wal,

	OFF
}
