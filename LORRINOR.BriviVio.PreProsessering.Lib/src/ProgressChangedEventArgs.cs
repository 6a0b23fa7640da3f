/*
 * Immutable pair of long counters carried by progress events: Progress is how many steps are done
 * and Length is the total.
 */
using System;

namespace LORRINOR.BriviVio.PreProsessering.Lib
{
	/// <summary>
	/// Fremdrift: Progress av Length er utført.
	/// </summary>
	public class ProgressChangedEventArgs : EventArgs
	{
		private long m_progress;
		private long m_length;

		public ProgressChangedEventArgs(long progress, long length)
		{
			m_progress = progress;
			m_length = length;
		}

		public long Progress
		{
			get { return m_progress; }
		}

		public long Length
		{
			get { return m_length; }
		}
	}
}
