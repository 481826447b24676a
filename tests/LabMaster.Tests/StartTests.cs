using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Microsoft.CSharp;
using Xunit;

namespace LabMaster.Tests
{
	public class StartTests
	{
		[Fact]
		public void StartShowsHostAndPortInTitleAndListens()
		{
			MainForm form = new MainForm();
			Assert.StartsWith("Zendafen LabMaster Viewer - " + Dns.GetHostName() + " ( ", form.Text);
			Assert.EndsWith(":" + MainForm.PORT + " )", form.Text);
			using (TcpClient client = new TcpClient()) {
				client.Connect(IPAddress.Loopback, MainForm.PORT);
				Assert.True(client.Connected);
			}
		}
		
		[Fact]
		public void RegistrationSendsAddressesStampAndToken()
		{
			MainForm form = new MainForm();
			Helpers.Set(form, "_serverID", "trial-42");
			Helpers.Set(form, "_licenseKey", "12345");
			TextWriter console = Console.Out;
			StringWriter output = new StringWriter();
			Console.SetOut(output);
			try {
				Helpers.Call(form, "RegisterServer");
			} finally {
				Console.SetOut(console);
			}
			string[] parts = output.ToString().Trim().Split(' ');
			Assert.Equal("trial-42", parts[1]);
			foreach (IPAddress addr in Dns.GetHostEntry(Dns.GetHostName()).AddressList) {
				Assert.Contains(addr + ":" + MainForm.PORT, parts[2].Split(','));
			}
			byte[] hash = SHA1.Create().ComputeHash(Encoding.ASCII.GetBytes("12345" + parts[3]));
			Assert.Equal(BitConverter.ToString(hash).Replace("-", ""), parts[4], true);
		}
		
		[Fact]
		public void DiscoveryDatagramIsAnsweredWithThePort()
		{
			new MainForm();
			using (UdpClient udp = new UdpClient()) {
				udp.Client.ReceiveTimeout = 5000;
				udp.Send(new byte[] { 1 }, 1, new IPEndPoint(IPAddress.Loopback, MainForm.PORT));
				IPEndPoint from = null;
				Assert.Equal("" + MainForm.PORT, Encoding.ASCII.GetString(udp.Receive(ref from)));
			}
		}
		
		[Fact]
		public void DownloadLinkWarnsWhenTheAddressCannotBeOpened()
		{
			MainForm form = new MainForm();
			ToolStripMenuItem link = (ToolStripMenuItem) Helpers.Get(form, "toolStripMenuItem6");
			// This Mono has no shell opener: Process.Start raises and the handler warns with the address.
			Assert.Equal("Error", Helpers.AnswerDialog(link.PerformClick, DialogResult.OK));
		}
		
		/// <summary>
		/// Compiles main into a program of its own beside LabMaster.exe, runs it and returns its
		/// exit code.
		/// </summary>
		static int RunHarness(string main)
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			CompilerParameters options = new CompilerParameters(new string[] { "System.dll", "System.Windows.Forms.dll", Path.Combine(dir, "LabMaster.exe") });
			options.GenerateExecutable = true;
			options.OutputAssembly = Path.Combine(dir, "Harness" + main.Length + ".exe");
			string source = "using System; using System.Net; using System.Net.Sockets; using System.Reflection; using System.Threading; using System.Windows.Forms; using LabMaster; class Harness { static void Main() { " + main + " Environment.Exit(3); } }";
			CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromSource(options, source);
			Assert.Empty(results.Errors);
			// The program's binding redirects, for System.Resources.Extensions.
			File.Copy(Path.Combine(dir, "LabMaster.exe.config"), options.OutputAssembly + ".config", true);
			Process child = Process.Start(new ProcessStartInfo("mono", options.OutputAssembly) { UseShellExecute = false });
			Assert.True(child.WaitForExit(30000));
			return child.ExitCode;
		}
		
		[Fact]
		public void StartWithEveryPortTakenKeepsRunning()
		{
			// The harness's own exit code 3 shows the viewer neither crashed nor ended it.
			Assert.Equal(3, RunHarness("for (int p = 30303; p <= 30328; p++) { try { new TcpListener(IPAddress.Any, p).Start(); } catch (SocketException) { } } new MainForm(); Thread.Sleep(1000);"));
		}
		
		/// <summary>
		/// Exit and closing the window end the process, so each runs in a process of its own.
		/// </summary>
		[Theory]
		[InlineData("((ToolStripMenuItem) typeof(MainForm).GetField(\"exitToolStripMenuItem\", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).PerformClick();")]
		[InlineData("IntPtr handle = form.Handle; form.Close();")]
		public void ExitAndClosingEndTheProcess(string action)
		{
			Assert.Equal(0, RunHarness("MainForm form = new MainForm(); " + action));
		}
	}
}
