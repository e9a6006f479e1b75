/*
 * Configuration collection for a user that adds a data directory and four default working
 * directories.
 */
using System;

namespace ZenteLor;

public interface IUser : IConfigCollection
{
	String DataDirectory { get; }

	String DefaultMyTemplateDirectory { get; }

	String DefaultMyFileDirectory { get; }

	String DefaultMyPortfolioDirectory { get; }

	String DefaultMyKeyPublicDirectory { get; }
}
