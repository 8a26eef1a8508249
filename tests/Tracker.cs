using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace V2.Tests
{
	/// <summary>
	/// Starts the stand-in tracker (stubs/bin/TrackerStub.exe) behind socat's pseudo-terminal and
	/// binds that over /dev/ttyS0. The runner is in a private mount namespace (see README.md).
	/// </summary>
	class Tracker : IDisposable
	{
		static readonly string Stub = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../stubs/bin/TrackerStub.exe"));

		readonly string dir;
		readonly string image;
		readonly string pty;
		readonly Process socat;
		readonly StringBuilder log = new StringBuilder();

		/// <param name="eeprom">image to start from, or null for an erased EEPROM</param>
		/// <param name="bind">false: the test binds it later, over another tracker</param>
		public Tracker(byte[] eeprom, string firmware = "0x2C", string layout = "7", bool bind = true)
		{
			dir = Path.Combine(Path.GetTempPath(), "tracker." + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			image = Path.Combine(dir, "eeprom.bin");
			if (eeprom != null)
				File.WriteAllBytes(image, eeprom);

			pty = Path.Combine(dir, "tty");
			ProcessStartInfo info = new ProcessStartInfo("socat", string.Format("PTY,link={0},rawer \"EXEC:mono {1} {2} {3} {4}\"", pty, Stub, image, firmware, layout));
			info.UseShellExecute = false;
			info.RedirectStandardError = true;
			socat = new Process();
			socat.StartInfo = info;
			socat.ErrorDataReceived += delegate(object sender, DataReceivedEventArgs e)
			{
				lock (log)
					log.AppendLine(e.Data);
			};
			socat.Start();
			socat.BeginErrorReadLine();
			while (!File.Exists(pty))
				Thread.Sleep(20);
			if (bind)
				Bind();
		}

		public void Bind()
		{
			Run("mount", "--bind " + pty + " /dev/ttyS0");
		}

		/// <summary>
		/// EEPROM image as the stand-in last wrote it
		/// </summary>
		public byte[] Eeprom
		{
			get
			{
				Thread.Sleep(100);
				return File.ReadAllBytes(image);
			}
		}

		/// <summary>
		/// the commands the stand-in got, one a line
		/// </summary>
		public string Log
		{
			get
			{
				Thread.Sleep(100);
				lock (log)
					return log.ToString();
			}
		}

		/// <summary>
		/// a tracker that no longer answers: the port stays, nothing reads it
		/// </summary>
		public void Stop()
		{
			Run("kill", "-STOP " + socat.Id);
		}

		public void Dispose()
		{
			socat.Kill();
			socat.WaitForExit();
			Run("umount", "-l /dev/ttyS0");
			Directory.Delete(dir, true);
		}

		public static void Run(string file, string args)
		{
			Process p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false });
			p.WaitForExit();
			if (p.ExitCode != 0)
				throw new InvalidOperationException(file + " " + args + " failed");
		}
	}
}
