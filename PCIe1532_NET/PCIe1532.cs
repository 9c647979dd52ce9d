using System;
using System.Runtime.InteropServices;

namespace PCIe1532_NET
{
    /// <summary>
    /// Raw P/Invoke declarations for PCIe1532.dll. Every function returns a short status, and
    /// callers treat 0 as success and anything else as failure. Outputs come back through ref
    /// parameters.
    /// </summary>
    public class DllImport
    {
		//used for location of the DLL file and its function
		[DllImport(@"PCIe1532.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern short i_PCIe1532_GetNumberOfBoards(ref byte nb_Board);
		
		[DllImport(@"PCIe1532.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern short i_PCIe1532_OpenBoardViaIndex(byte index, ref IntPtr ph_DeviceHandle);
		
		[DllImport(@"PCIe1532.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern short i_PCIe1532_CloseBoard(IntPtr h_DeviceHandle);
		
		/// <summary>
		/// The callback is declared Cdecl while every import is StdCall. Each must match how the
		/// native side defines it, or the stack is unbalanced on 32-bit x86. SizeParamIndex = 4 is
		/// zero-based and names size, so args is marshalled with size elements. For example, size 1
		/// gives a one-element array.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void InterruptFunctionEventHandler(IntPtr handle, uint fifoStatus, uint source, uint mask, uint size, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 4)] uint[] args);
	
		/// <summary>
		/// Native code keeps only a function pointer, so the delegate passed here must stay
		/// reachable for as long as the routine is installed.
		/// </summary>
		[DllImport(@"PCIe1532.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern short i_PCIe1532_SetBoardIntRoutine(IntPtr h_DeviceHandle, [MarshalAs(UnmanagedType.FunctionPtr)]InterruptFunctionEventHandler interruptFunction);
			
		[DllImport(@"PCIe1532.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern short i_PCIe1532_ResetBoardIntRoutine(IntPtr h_DeviceHandle);
		
		[DllImport(@"PCIe1532.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern short i_PCIe1532_InitAndStartCounter(IntPtr h_DeviceHandle, byte b_Direction, byte b_Level, uint dw_ReloadValue, byte b_InterruptFlag);
		
		[DllImport(@"PCIe1532.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern short i_PCIe1532_ReadCounterStatusAndValue(IntPtr h_DeviceHandle, ref byte pb_Overflow, ref byte pb_SoftTrg, ref byte pb_Clear, ref uint pdw_Value);
		
		[DllImport(@"PCIe1532.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern short i_PCIe1532_StopAndReleaseCounter(IntPtr h_DeviceHandle);
		
		[DllImport(@"PCIe1532.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern short i_PCIe1532_ClearCounter(IntPtr h_DeviceHandle);
		
		[DllImport(@"PCIe1532.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern short i_PCIe1532_TriggerCounter(IntPtr h_DeviceHandle);
		
		[DllImport(@"PCIe1532.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern short i_PCIe1532_InitAndStartTimer(IntPtr h_DeviceHandle, byte b_TimerNumber, byte b_TimeBase, uint dw_ReloadValue, byte b_InterruptFlag);
		
		[DllImport(@"PCIe1532.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern short i_PCIe1532_ReadTimerValue(IntPtr h_DeviceHandle, byte b_TimerNumber, ref uint pdw_Value);
		
		[DllImport(@"PCIe1532.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern short i_PCIe1532_StopAndReleaseTimer(IntPtr h_DeviceHandle, byte b_TimerNumber);
		
		[DllImport(@"PCIe1532.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern short i_PCIe1532_TriggerTimer(IntPtr h_DeviceHandle, byte b_TimerNumber);
		
		[DllImport(@"PCIe1532.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern short i_PCIe1532_InitAndStartWatchdog(IntPtr h_DeviceHandle, byte b_TimeBase, uint dw_ReloadValue, byte b_InterruptFlag);
		
		[DllImport(@"PCIe1532.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern short i_PCIe1532_ReadWatchdogValue(IntPtr h_DeviceHandle, ref uint pdw_Value);
		
		[DllImport(@"PCIe1532.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern short i_PCIe1532_StopAndReleaseWatchdog(IntPtr h_DeviceHandle);
		
		[DllImport(@"PCIe1532.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern short i_PCIe1532_TriggerWatchdog(IntPtr h_DeviceHandle);
		
		[DllImport(@"PCIe1532.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern short i_PCIe1532_Read16DigitalInputs(IntPtr h_DeviceHandle, ref UInt16 pw_Value);
		
		[DllImport(@"PCIe1532.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern short i_PCIe1532_SetDigitalOutputMemoryOn(IntPtr h_DeviceHandle);
		
		[DllImport(@"PCIe1532.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern short i_PCIe1532_SetDigitalOutputMemoryOff(IntPtr h_DeviceHandle);
		
		[DllImport(@"PCIe1532.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern short i_PCIe1532_Set1DigitalOutputOn(IntPtr h_DeviceHandle, byte b_Channel);
		
		[DllImport(@"PCIe1532.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern short i_PCIe1532_Set1DigitalOutputOff(IntPtr h_DeviceHandle, byte b_Channel);
		
		[DllImport(@"PCIe1532.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern short i_PCIe1532_Set4DigitalOutputsOn(IntPtr h_DeviceHandle, byte b_Port, byte b_Value);
		
		[DllImport(@"PCIe1532.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern short i_PCIe1532_Set4DigitalOutputsOff(IntPtr h_DeviceHandle, byte b_Port, byte b_Value);
		
		[DllImport(@"PCIe1532.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern short i_PCIe1532_Set8DigitalOutputsOn(IntPtr h_DeviceHandle, byte b_Port, byte b_Value);
		
		[DllImport(@"PCIe1532.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern short i_PCIe1532_Set8DigitalOutputsOff(IntPtr h_DeviceHandle, byte b_Port, byte b_Value);
		
		[DllImport(@"PCIe1532.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern short i_PCIe1532_Set16DigitalOutputsOn(IntPtr h_DeviceHandle, UInt16 w_Value);
		
		[DllImport(@"PCIe1532.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern short i_PCIe1532_Set16DigitalOutputsOff(IntPtr h_DeviceHandle, UInt16 w_Value);
		
		[DllImport(@"PCIe1532.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern short i_PCIe1532_Get16DigitalOutputsStatus(IntPtr h_DeviceHandle, ref UInt16 pw_Value);
		
		[DllImport(@"PCIe1532.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern short i_PCIe1532_SetAllDigitalOutputs(IntPtr h_DeviceHandle, UInt16 w_Value);
		
		[DllImport(@"PCIe1532.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern short i_PCIe1532_InitDigitalInputEventLogic(IntPtr h_DeviceHandle, uint dw_DigitalInputMode1, uint dw_DigitalInputMode2);
		
		[DllImport(@"PCIe1532.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern short i_PCIe1532_StartDigitalInputEventLogic(IntPtr h_DeviceHandle);
		
		[DllImport(@"PCIe1532.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern short i_PCIe1532_StopDigitalInputEventLogic(IntPtr h_DeviceHandle);
		
		[DllImport(@"PCIe1532.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern short i_PCIe1532_ReleaseDigitalInputEventLogic(IntPtr h_DeviceHandle);
		
		[DllImport(@"PCIe1532.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern short i_PCIe1532_EnableDisableOutputInterrupt(IntPtr h_DeviceHandle, byte b_Mask);
    }
}	

namespace PCIe1532_NET
{
    /*
	 * \brief PCIe1532 object.
	 */
    public class PCIe1532
    {
		/// <summary>
		/// -1 and IntPtr.Zero mark an object without a board. OpenBoard overwrites both through its
		/// object initializer, which runs after the private constructor.
		/// </summary>
		private int index;
		private IntPtr handle;

		/// <summary>
		/// One instance per event kind is reused for every interrupt. A handler that keeps args
		/// beyond its call must copy the values out.
		/// </summary>
		private DigitalInputEventArgs digitalInputEventArgs;
		private CounterEventArgs counterEventArgs;
		private TimerEventArgs timerEventArgs;
		private DigitalOutputEventArgs digitalOutputEventArgs;

		/// <summary>
		/// Held in a field so the delegate handed to the native routine lives as long as this
		/// object. A temporary delegate could be collected while native code still calls it.
		/// </summary>
		DllImport.InterruptFunctionEventHandler interruptFunctionHandler;

		//object for writing the received interrupts in the main process
		private PCIe1532()
		{
			index = -1;
			handle = IntPtr.Zero;
			digitalInputEventArgs = new DigitalInputEventArgs();
			counterEventArgs = new CounterEventArgs();
			timerEventArgs = new TimerEventArgs();
			digitalOutputEventArgs = new DigitalOutputEventArgs();
			interruptFunctionHandler = InterruptFunction;
			GC.KeepAlive(interruptFunctionHandler);
		}

		/*
		 * 
		 Destructor
		*/
		~PCIe1532()
		{
			// No other member closes the board, so it stays open until the object is collected.
			// Any state the DLL ties to this handle goes with it.
			DllImport.i_PCIe1532_CloseBoard(handle);
			index = -1;
			handle = IntPtr.Zero;
		}
		/*
		 * 
		 * 
		 Boards handling
		*/
		/*
		 * \brief Open a board with the provided index.
		 * \param index index of the board to open.
		 * \return a valid handle to the board on which various operations can be performed.
		 */
		public static PCIe1532 OpenBoard(int index)
		{
			int nb_Board = 0;
			IntPtr ph_DeviceHandle = IntPtr.Zero;

			// -1 is GetBoardNumber's failure value. Otherwise nb_Board is the reported count, at
			// most 255 because it comes from a byte.
			if ((nb_Board = GetBoardNumber()) == -1)
            {
				Console.WriteLine("GetBoardNumber failed");
				return null;
			}
			// Only negative indices and indices above the count are refused here. An index equal
			// to the count reaches the native open, whose nonzero result also yields null. Because
			// index is then no larger than a byte count, the byte cast cannot wrap.
			if(index < 0 || index > nb_Board)
            {
				Console.WriteLine("index not valid");
				return null;
			}
			if (DllImport.i_PCIe1532_OpenBoardViaIndex((byte)index, ref ph_DeviceHandle) != 0)
			{
				Console.WriteLine("i_PCIe1532_OpenBoardViaIndex failed");
				return null;
			}
			// This is the only place instances are created, so every object holds a handle
			// returned by OpenBoardViaIndex.
			return new PCIe1532 { index = index, handle = ph_DeviceHandle };
		}

		/*
		 * \brief Get the index of the last board.
		 * \return the maximum board index.
		 */
		public static int GetBoardNumber()
		{
			byte nbBoard = 0;

			// Any nonzero native status becomes -1. A successful count of 0 is returned as 0, not
			// as a failure.
			if (DllImport.i_PCIe1532_GetNumberOfBoards(ref nbBoard) != 0)
			{
				return -1;
			}
			return nbBoard;
		}

		/*
		 * 
		 * 
		 Digital input/output
		*/

		/*
		 * \brief Read values of 16 digital inputs.
		 * \param inputValues digital inputs values (16 bits).
		 * \return the error code.
		 */
		public int Read16DigitalInputs(ref uint inputValues)
        {
            // The native read is 16-bit, so after widening, bits 16 to 31 of inputValues are
            // always zero.
            ushort values = 0;
            short ret = DllImport.i_PCIe1532_Read16DigitalInputs(handle, ref values);
            inputValues = values;
			return ret;
        }

		/*
		 * \brief Enable digital output condition memory.
		 * \return the error code.
		 */
		public int SetDigitalOutputMemoryOn()
        {
			return DllImport.i_PCIe1532_SetDigitalOutputMemoryOn(handle);
		}

		/*
		 * \brief Disable digital output condition memory.
		 * \return the error code.
		 */
		public int SetDigitalOutputMemoryOff()
        {
			return DllImport.i_PCIe1532_SetDigitalOutputMemoryOff(handle);
		}

		/*
		 * \brief Set a digital output to 1.
		 * \param channel bit index.
		 * \return the error code.
		 */
		public int Set1DigitalOutputOn(byte channel)
        {
			return DllImport.i_PCIe1532_Set1DigitalOutputOn(handle, channel);
		}

		/*
		 * \brief Set a digital output to 0.
		 * \param channel bit index.
		 * \return the error code.
		 */
		public int Set1DigitalOutputOff(byte channel)
        {
			return DllImport.i_PCIe1532_Set1DigitalOutputOff(handle, channel);
		}

		/*
		 * \brief Set 4 digital outputs to 1 (LSP)
		 * \param port port index.
		 * \param value port value.
		 * \return the error code.
		 */
		public int Set4DigitalOutputsOn(byte port, byte value)
        {
			return DllImport.i_PCIe1532_Set4DigitalOutputsOn(handle, port, value);
		}

		/*
		 * \brief Set 4 digital outputs to 0 (LSP)
		 * \param port port index.
		 * \param value port value.
		 * \return the error code.
		 */
		public int Set4DigitalOutputsOff(byte port, byte value)
        {
			return DllImport.i_PCIe1532_Set4DigitalOutputsOff(handle, port, value);
		}

		/*
		 * \brief Set 8 digital output to 1 (LSP)
		 * \param port port index.
		 * \param value port value.
		 * \return the error code.
		 */
		public int Set8DigitalOutputsOn(byte port, byte value)
        {
			return DllImport.i_PCIe1532_Set8DigitalOutputsOn(handle, port, value);
		}
		
		/*
		 * \brief Set 8 digital outputs to 0 (LSP)
		 * \param port port index.
		 * \param value port value.
		 * \return the error code.
		 */
		public int Set8DigitalOutputsOff(byte port, byte value)
        {
			return DllImport.i_PCIe1532_Set8DigitalOutputsOff(handle, port, value);
		}

		/*
		 * \brief Set 16 digital outputs to 1 (LSP)
		 * \param value port value (16 digital outputs).
		 * \return the error code.
		 */
		public int Set16DigitalOutputsOn(uint value)
        {
			// The cast keeps only the low 16 bits, so 0x10001 acts on output 0 alone. No range
			// error is raised.
			return DllImport.i_PCIe1532_Set16DigitalOutputsOn(handle, (ushort)value);
		}

		/*
		 * \brief Set 16 digital outputs to 0 (LSP)
		 * \param value port value (16 digital outputs).
		 * \return the error code.
		 */
		public int Set16DigitalOutputsOff(uint value)
        {
			// Truncated to 16 bits in the same way as Set16DigitalOutputsOn.
			return DllImport.i_PCIe1532_Set16DigitalOutputsOff(handle, (ushort)value);
		}

		/*
		 * \brief Get 16 digital outputs status.
		 * \param outputStatus 16 digital status.
		 * \return the error code.
		 */
		public int Get16DigitalOutputsStatus(ref uint outputStatus)
        {
            // As with the inputs, the upper 16 bits of outputStatus are always zero.
            ushort values = 0;
			short ret = DllImport.i_PCIe1532_Get16DigitalOutputsStatus(handle, ref values);
            outputStatus = values;
			return ret;
		}

		/*
		 * \brief Set all 16 digital outputs to value.
		 * \param value output value.
		 * \return the error code.
		 */
		public int SetAllDigitalOutputs(uint value)
        {
			// Truncated to 16 bits; higher bits of value are dropped.
			return DllImport.i_PCIe1532_SetAllDigitalOutputs(handle, (ushort)value);
		}

		/*
		 * \brief Configure digital input event conditions (change of value, bit pattern,...).
		 * \param digitalInputMask1 and 0x00000001 to use digital input 1.
		 * \param digitalInputMask2 and 0x00000002 to use digital input 2.
		 * \return the error code.
		 */
		public int InitDigitalInputEventLogic(uint digitalInputMask1, uint digitalInputMask2)
        {
			return DllImport.i_PCIe1532_InitDigitalInputEventLogic(handle, digitalInputMask1, digitalInputMask2);
		}

		/*
		 * \brief Start digital input event logics.
		 * \return the error code.
		 */
		public int StartDigitalInputEventLogic()
        {
			return DllImport.i_PCIe1532_StartDigitalInputEventLogic(handle);
		}

		/*
		 * \brief Stop digital input event logics.
		 * \return the error code.
		 */
		public int StopDigitalInputEventLogic()
        {
			return DllImport.i_PCIe1532_StopDigitalInputEventLogic(handle);
		}

		/*
		 * \brief Release digital inputs event logic context before closing the boards.
		 * \return the error code.
		 */
		public int ReleaseDigitalInputEventLogic()
        {
			return DllImport.i_PCIe1532_ReleaseDigitalInputEventLogic(handle);
		}

		/*
		 * \brief Enable or disable the digital output interrupts.
		 * \param mask interrupt mask.
		 * \return the error code.
		 */
		public int EnableDisableOutputInterrupt(byte mask)
        {
			return DllImport.i_PCIe1532_EnableDisableOutputInterrupt(handle, mask);
		}

		/*
		 * 
		 * 
		 Counter
		*/

		/*
		 * \brief Initialize and start counter chip.
		 * \param direction count direction (0 = DOWN/ 1=UP).
		 * \param level trigger level (0 = low level / 1 = high level).
		 * \param reloadValue counter reload value.
		 * \param interruptFlag 0x01 to generate an interrupt.
		 * \return the error code.
		 */
		public int InitAndStartCounter(byte direction, byte level, uint reloadValue, byte interruptFlag)
        {
			return DllImport.i_PCIe1532_InitAndStartCounter(handle, direction, level, reloadValue, interruptFlag);
		}

		/*
		 * \brief Read counter value.
		 * \param overflow a 0x01 indicates if overflow occured (reset by reading).
		 * \param softTrigger a 0x01 indicates if counter has been soft triggered (reset by reading).
		 * \param clear a 0x01 indicates if counter has been soft cleared (reset by reading).
		 * \param value counter value.
		 * \return the error code.
		 */
		public int ReadCounterStatusAndValue(ref byte overflow, ref byte softTrigger, ref byte clear, ref uint value)
        {
			return DllImport.i_PCIe1532_ReadCounterStatusAndValue(handle, ref overflow, ref softTrigger, ref clear, ref value);
		}

		/*
		 * \brief Stop and release counter.
		 * \return the error code.
		 */
		public int StopAndReleaseCounter()
        {
			return DllImport.i_PCIe1532_StopAndReleaseCounter(handle);
		}
        /*
         * \brief Clear counter.
         * \return the error code.
         */
        public int ClearCounter()
        {
            return DllImport.i_PCIe1532_ClearCounter(handle);
        }



        /*
		 * \brief Software trigger of the counter.
		 * \return the error code.
		 */
		public int TriggerCounter()
        {
			return DllImport.i_PCIe1532_TriggerCounter(handle);
		}

		/*
		 * 
		 * 
		 Timer
		*/

		/*
		 * \brief Initialize and start timer.
		 * \param timerIndex timer index.
		 * \param timeBase time base (0 = 1ms / 1 = 10μs).
		 * \param reloadValue timer reload value.
		 * \param interruptFlag 0x01 to generate an interrupt.
		 * \return the error code.
		 */
		public int InitAndStartTimer(byte timerIndex, byte timeBase, uint reloadValue, byte interruptFlag)
        {
			return DllImport.i_PCIe1532_InitAndStartTimer(handle, timerIndex, timeBase, reloadValue, interruptFlag);
		}

		/*
		 * \brief Read timer value.
		 * \param timerIndex timer index (0 or 1).
		 * \param value timer value.
		 * \return the error code.
		 */
		public int ReadTimerValue(byte timerIndex, ref uint value)
        {
			return DllImport.i_PCIe1532_ReadTimerValue(handle, timerIndex, ref value);
		}

		/*
		 * \brief Stop and release timer.
		 * \param timerIndex timer index.
		 * \return the error code.
		 */
		public int StopAndReleaseTimer(byte timerIndex)
        {
			return DllImport.i_PCIe1532_StopAndReleaseTimer(handle, timerIndex);
		}

		/*
		 * \brief Software trigger of the timer.
		 * \param timerIndex timer index.
		 * \return the error code.
		 */
		public int TriggerTimer(byte timerIndex)
        {
			return DllImport.i_PCIe1532_TriggerTimer(handle, timerIndex);
		}

		/*
		 * 
		 * 
		 Watchdog
		*/

		/*
		 * \brief Initialize and start watchdog.
		 * \param timeBase time base (0 = 1ms / 1 = 10μs).
		 * \param reloadValue watchdog reload value.
		 * \param interruptFlag 0x01 to generate an interrupt.
		 * \return the error code.
		 */
		public int InitAndStartWatchdog(byte timeBase, uint reloadValue, byte interruptFlag)
        {
			return DllImport.i_PCIe1532_InitAndStartWatchdog(handle, timeBase, reloadValue, interruptFlag);
		}

		/*
		 * \brief Read watchdog value.
		 * \param value watchdog value.
		 * \return the error code.
		 */
		public int ReadWatchdogValue(ref uint value)
        {
			return DllImport.i_PCIe1532_ReadWatchdogValue(handle, ref value);
		}

		/*
		 * \brief Stop and release watchdog.
		 * \return the error code.
		 */
		public int StopAndReleaseWatchdog()
        {
			return DllImport.i_PCIe1532_StopAndReleaseWatchdog(handle);
		}

		/*
		 * \brief Software trigger of the watchdog.
		 * \return the error code.
		 */
		public int TriggerWatchdog()
        {
			return DllImport.i_PCIe1532_TriggerWatchdog(handle);
		}
		

		/*object for the event callback function*/
		public delegate void DigitalInputEventHandler(object source, DigitalInputEventArgs args);
		public event DigitalInputEventHandler DigitalInputEventReceived;

		public delegate void CounterEventHandler(object source, CounterEventArgs args);
		public event CounterEventHandler CounterEventReceived;

		public delegate void TimerEventHandler(object source, TimerEventArgs args);
		public event TimerEventHandler TimerEventReceived;

		public delegate void DigitalOutputEventHandler(object source, DigitalOutputEventArgs args);
		public event DigitalOutputEventHandler DigitalOutputEventReceived;

		/*
		 * \brief Raises an event indicating a digital input event was received.
		 * \param[in] eventArgs event arguments.
		 */
		protected virtual void OnDigitalInputEventReceived(DigitalInputEventArgs eventArgs)
		{
			// Copying to a local means a handler removed between the null check and the call
			// cannot turn the call into a null invocation.
			DigitalInputEventHandler eventHandler = DigitalInputEventReceived;
			if (eventHandler != null)
			{
				eventHandler(this, eventArgs);
			}
		}

		/*
		 * \brief Raises an event indicating a counter event was received.
		 * \param[in] eventArgs event arguments.
		 */
		protected virtual void OnCounterEventReceived(CounterEventArgs eventArgs)
		{
			CounterEventHandler eventHandler = CounterEventReceived;
			if (eventHandler != null)
			{
				eventHandler(this, eventArgs);
			}
		}

		/*
		 * \brief Raises an event indicating a timer event was received.
		 * \param[in] eventArgs event arguments.
		 */
		protected virtual void OnTimerEventReceived(TimerEventArgs eventArgs)
		{
			TimerEventHandler eventHandler = TimerEventReceived;
			if (eventHandler != null)
			{
				eventHandler(this, eventArgs);
			}
		}

		/*
		 * \brief Raises an event indicating a digital output event was received.
		 * \param[in] eventArgs event arguments.
		 */
		protected virtual void OnDigitalOutputEventReceived(DigitalOutputEventArgs eventArgs)
		{
			DigitalOutputEventHandler eventHandler = DigitalOutputEventReceived;
			if (eventHandler != null)
			{
				eventHandler(this, eventArgs);
			}
		}

		/*
		 * \brief Redirects received interrupts to their corresponding object.
		 * \param[in] handle handle of event source object.
		 * \param[in] fifoStatus status of the event. 
		 * \param[in] source source of the event. 
		 * \param[in] mask mask indicating the new state of the interrupts. 
		 * \param[in] argsSize size of args buffer.
		 * \param[in] args event sources data (available data of the fifo).
		 */
		void InterruptFunction(
			IntPtr handle,
			uint fifoStatus,
			uint source,
			uint mask,
			uint argsSize,
			uint[] args)
		{
			// Sources are matched by exact value. A source combining several of 1, 2, 4 and 8, or
			// any other value, raises no event.
			if (source == 1)	//digital input
			{
				digitalInputEventArgs.InterruptMask = mask;
				digitalInputEventArgs.FifoOverflow = fifoStatus;
				// Only this branch reads args, and it reads just the first element. The array
				// length follows argsSize through the marshalling attribute.
				digitalInputEventArgs.DigitalInputStatus = args[0];
				OnDigitalInputEventReceived(digitalInputEventArgs);
			}
			// Counter, timer and digital output events carry only the mask and FIFO status; args
			// is not read for them.
			if (source == 8)	//counter
			{
				counterEventArgs.InterruptMask = mask;
				counterEventArgs.FifoOverflow = fifoStatus;
				OnCounterEventReceived(counterEventArgs);
			}
			if (source == 4)	//timer
			{
				timerEventArgs.InterruptMask = mask;
				timerEventArgs.FifoOverflow = fifoStatus;
				OnTimerEventReceived(timerEventArgs);
			}
			if (source == 2)	//digital output
			{
				digitalOutputEventArgs.InterruptMask = mask;
				digitalOutputEventArgs.FifoOverflow = fifoStatus;
				OnDigitalOutputEventReceived(digitalOutputEventArgs);
			}
		}

		/*
		 * \brief Set receive routine.
		 * \return the error code.
		 */
		public int SetBoardIntRoutine()
		{
			// Passes the field rather than a new delegate, so the pointer the DLL holds is tied to
			// this object's lifetime.
			return DllImport.i_PCIe1532_SetBoardIntRoutine(handle, interruptFunctionHandler);
		}
		/*
		 * \brief Reset receive routine.
		 * \return the error code.
		 */
		public int ResetBoardIntRoutine()
		{
			return DllImport.i_PCIe1532_ResetBoardIntRoutine(handle);
		}

	}
}
