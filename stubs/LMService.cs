// Plain stand-in for the vendor's licence and registration web service, which can't be had. It
// only writes what it is asked to the console. As a licence server's stand-in it always refuses:
// no server ID is verified and no trial is given.
using System;

namespace LabMasterWS
{
	public class LMService
	{
		public void RegisterServer(string serverID, string ipAddresses, string tstamp, string verificationToken)
		{
			Console.WriteLine("LMService.RegisterServer: " + serverID + " " + ipAddresses + " " + tstamp + " " + verificationToken);
		}

		public bool VerifyServerID(string serverID)
		{
			Console.WriteLine("LMService.VerifyServerID: " + serverID);
			return false;
		}

		public string GetTrialServerID(string hostname)
		{
			Console.WriteLine("LMService.GetTrialServerID: " + hostname);
			return null;
		}
	}
}
