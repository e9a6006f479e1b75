using System;
using System.Diagnostics;
using System.IO;
using log4net;
using log4net.Appender;
using log4net.Core;
using log4net.Layout;
using ZenteLor.IO;

namespace ZenteLor.Logging
{
	public static class DefaultLogger
	{
		public static readonly ILog Model = LogManager.GetLogger("ZenteLor.Model");
	}

	public static class LocalFileLogging
	{
		#region Privates

		private static readonly ILog Log = LogManager.GetLogger("ZenteLor");
		private static FileAppender _appender;
		private const string Pattern = @"%date{yyMMdd HH:mm:ss,fff} %-5level %logger - %message%newline";

		#endregion

		/// <summary>
		/// Path to the log file.
		/// </summary>
		public static string Path { get; private set; }

		/// <summary>
		/// Init the local logger to a specified location.
		/// </summary>
		public static void Init(string path)
		{
			try
			{
				// Replaces any earlier local appender so repeated Init calls do not log to two
				// files.
				var root = ((log4net.Repository.Hierarchy.Hierarchy) LogManager.GetRepository()).Root;
				if (_appender != null)
				{
					root.RemoveAppender(_appender);
				}
				Path = path;
				var layout = new PatternLayout(Pattern);
				layout.ActivateOptions();
				_appender = new FileAppender
				{
					Layout = layout,
					File = path,
					ImmediateFlush = true,
					Encoding = System.Text.Encoding.UTF8
				};
				_appender.ActivateOptions();

				root.AddAppender(_appender);
				// log4net logs nothing until its repository counts as configured.
				root.Repository.Configured = true;
			}
			catch (Exception e)
			{
				// Failures are only logged, so a bad path leaves local file logging off without
				// throwing.
				Log.Error(e.DebugInfo());
			}
		}

		/// <summary>
		/// Detaches and closes the local appender, then deletes the log file.
		/// </summary>
		public static void DeleteLogFile()
		{
			try
			{
				if (_appender != null)
				{
					var root = ((log4net.Repository.Hierarchy.Hierarchy) LogManager.GetRepository()).Root;
					root.RemoveAppender(_appender);
					// The appender is closed before the delete so the file handle is released.
					_appender.Close();
				}
				FileSystemExtension.TryDelete(Path);
			}
			catch (Exception e)
			{
				Log.Error(e.DebugInfo());
			}
		}
	}
}
