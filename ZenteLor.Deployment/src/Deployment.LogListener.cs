/*
 * Trace listener that sends every Write and WriteLine to the bootstrapper engine's log at standard
 * level with a "[UI] " prefix. Create registers it with Trace.Listeners, so Trace output anywhere
 * in the process reaches the engine, and then logs a first line.
 */
namespace ZenteLor.Deployment
{
	using System.Diagnostics;
	using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;


	public class LogListener : TraceListener
	{
		private Engine _engine;

		public static LogListener Create(Engine engine)
		{
			LogListener tli = new LogListener();
			tli._engine = engine;

			Trace.Listeners.Add(tli);
			tli.WriteLine("Logger created.");

			return tli;
		}

		public override void Write(string message)
		{
			WriteLine(message);
		}

		public override void WriteLine(string message)
		{
			_engine.Log(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LogLevel.Standard, "[UI] " + message);
		}
	}
}
