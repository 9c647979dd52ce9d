/*
 * Plain data holders that the board's interrupt routine fills by event source and passes to its
 * events, reusing one instance of each per board.
 */
namespace PCIe1532_NET
{
    public class DigitalInputEventArgs
	{	
		public uint FifoOverflow;
		public uint InterruptMask;
		/// <summary>
		/// Taken from the first element of the interrupt's data array.
		/// </summary>
		public uint DigitalInputStatus;
	}

	public class TimerEventArgs
    {
		public uint FifoOverflow;
		public uint InterruptMask;
	}

	public class CounterEventArgs
    {
		public uint FifoOverflow;
		public uint InterruptMask;
	}
	public class DigitalOutputEventArgs
    {
		public uint FifoOverflow;
		public uint InterruptMask;
	}
}
