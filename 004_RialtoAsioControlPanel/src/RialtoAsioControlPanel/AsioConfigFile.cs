/*
 * Holds the three integer audio settings that MainWindow reads from and writes to the JSON file.
 */
using System.Web.Script.Serialization;

namespace RialtoAsioControlPanel
{
	public class AsioConfigFile
	{
		public int SampleRate { get; set; }
		public int PreferredBufferSize { get; set; }
		public int ChannelCount { get; set; }
	}

}
