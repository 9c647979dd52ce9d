/*
 * Exercises the PCIe1532 wrapper on a single board opened once at index 0. It covers digital input
 * reads, output writes with and without output memory, input and output interrupts, counter and
 * timer interrupts, and the watchdog. Each test checks return codes, where 0 means the call
 * succeeded and any other value that it was rejected, together with the state read back from the
 * board. Interrupt tests first subscribe a handler, then call SetBoardIntRoutine to install the
 * interrupt routine, and only then provoke the event. After each test, Dispose removes the routine
 * and releases the input event logic, so the next test starts without them.
 */
using System;
using System.Collections.Generic;
using PCIe1532_NET;
using Xunit;

namespace Tests
{
    public class PCIe1532Tests : IDisposable
    {
        /// <summary>
        /// Opened once for the class, so every test works on the same board and must first set the
        /// outputs it depends on.
        /// </summary>
        static readonly PCIe1532 board = PCIe1532.OpenBoard(0);

        /// <summary>
        /// xUnit creates an instance for each test and calls Dispose after it, which undoes any
        /// interrupt routine and input event logic the test left in place.
        /// </summary>
        public void Dispose()
        {
            board.ResetBoardIntRoutine();
            board.ReleaseDigitalInputEventLogic();
        }

        static uint Outputs()
        {
            // Reads all 16 output bits back as one value; the return code of the status call is
            // ignored.
            uint outputs = 0;
            board.Get16DigitalOutputsStatus(ref outputs);
            return outputs;
        }

        // Boards left to the garbage collector close the same handle, which drops the interrupt routine.
        static void SetBoardIntRoutine()
        {
            // Both the collection and the wait for finalizers must finish before the routine is
            // installed, so no pending finalizer can drop it afterwards.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Assert.Equal(0, board.SetBoardIntRoutine());
        }

        [Fact]
        public void OpenBoardGivesNullForAnIndexWithoutABoard()
        {
            Assert.NotNull(board);
            Assert.Equal(1, PCIe1532.GetBoardNumber());
            // GetBoardNumber reports one board, so index 1 is out of range and yields null.
            Assert.Null(PCIe1532.OpenBoard(1));
            // With PCIE1532_STUB_BOARDS set to 0, no board is reported and even index 0 yields
            // null; the finally block clears the variable so other tests are not affected.
            Environment.SetEnvironmentVariable("PCIE1532_STUB_BOARDS", "0");
            try
            {
                Assert.Equal(0, PCIe1532.GetBoardNumber());
                Assert.Null(PCIe1532.OpenBoard(0));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PCIE1532_STUB_BOARDS", null);
            }
        }

        [Fact]
        public void Read16DigitalInputsReadsTheInputs()
        {
            uint inputs = 0;
            // The test expects the inputs to read back exactly the pattern written to the outputs.
            board.SetAllDigitalOutputs(0xA5C3);
            Assert.Equal(0, board.Read16DigitalInputs(ref inputs));
            Assert.Equal(0xA5C3u, inputs);
        }

        [Fact]
        public void OutputsAddUpWithMemoryOnAndReplaceEachOtherWithMemoryOff()
        {
            board.SetDigitalOutputMemoryOn();
            // Starting from all outputs off makes the sums below exact.
            board.SetAllDigitalOutputs(0);
            Assert.Equal(0, board.Set1DigitalOutputOn(3));
            Assert.Equal(0, board.Set4DigitalOutputsOn(1, 0x3));
            Assert.Equal(0, board.Set8DigitalOutputsOn(1, 0x81));
            Assert.Equal(0, board.Set16DigitalOutputsOn(0x0400));
            // Bit 3 gives 0x0008, group 1 of four bits gives 0x3 shifted by 4 (0x0030), byte 1
            // gives 0x81 shifted by 8 (0x8100), and adding 0x0400 makes 0x8538.
            Assert.Equal(0x8538u, Outputs());
            Assert.Equal(0, board.Set1DigitalOutputOff(3));
            Assert.Equal(0, board.Set4DigitalOutputsOff(1, 0x1));
            Assert.Equal(0, board.Set8DigitalOutputsOff(1, 0x80));
            Assert.Equal(0, board.Set16DigitalOutputsOff(0x0400));
            // Clearing bit 3, bit 4 (0x1 in group 1), bit 15 (0x80 in byte 1) and 0x0400 takes
            // 0x8538 down to 0x0120.
            Assert.Equal(0x0120u, Outputs());
            // Bit 16, group 4 and byte 2 all lie past the 16 outputs, so each call is rejected.
            Assert.NotEqual(0, board.Set1DigitalOutputOn(16));
            Assert.NotEqual(0, board.Set4DigitalOutputsOn(4, 0x1));
            Assert.NotEqual(0, board.Set8DigitalOutputsOn(2, 0x1));

            board.SetDigitalOutputMemoryOff();
            // With memory off, the call replaces all outputs, so only bit 2 remains.
            Assert.Equal(0, board.Set1DigitalOutputOn(2));
            Assert.Equal(0x0004u, Outputs());
            // While memory is off, the 16-bit off call is rejected and leaves the outputs
            // unchanged.
            Assert.NotEqual(0, board.Set16DigitalOutputsOff(0x0004));
            Assert.Equal(0x0004u, Outputs());
        }

        [Fact]
        public void DigitalInputEventLogicRaisesEventsForWatchedInputsWhileStarted()
        {
            List<DigitalInputEventArgs> events = new List<DigitalInputEventArgs>();
            board.DigitalInputEventReceived += (source, args) => events.Add(new DigitalInputEventArgs { InterruptMask = args.InterruptMask, DigitalInputStatus = args.DigitalInputStatus });
            // Outputs start at 0 so that the first write below changes the watched bits.
            board.SetAllDigitalOutputs(0);
            SetBoardIntRoutine();
            board.InitDigitalInputEventLogic(0x0001, 0x0100);
            board.StartDigitalInputEventLogic();

            // Writing 0x0103 turns on bits 0 and 8, the bits named by the two masks, and raises
            // one event with mask 0x0101 and status 0x0103. The next write only clears bit 1,
            // which neither mask names, so no second event follows.
            board.SetAllDigitalOutputs(0x0103);
            board.SetAllDigitalOutputs(0x0101);
            Assert.Single(events);
            Assert.Equal(0x0101u, events[0].InterruptMask);
            Assert.Equal(0x0103u, events[0].DigitalInputStatus);

            // The logic is stopped, the outputs are cleared, the logic is started again and the
            // routine is removed. After that, setting bit 0 raises nothing, so the list still
            // holds one event.
            board.StopDigitalInputEventLogic();
            board.SetAllDigitalOutputs(0);
            board.StartDigitalInputEventLogic();
            board.ResetBoardIntRoutine();
            board.SetAllDigitalOutputs(0x0001);
            board.ReleaseDigitalInputEventLogic();
            Assert.Single(events);
        }

        [Fact]
        public void OutputInterruptRaisesAnEventForFaultyOutputs()
        {
            List<uint> masks = new List<uint>();
            board.DigitalOutputEventReceived += (source, args) => masks.Add(args.InterruptMask);
            SetBoardIntRoutine();
            // A fault is reported on output bit 2 (0x4). Enabling 0x1 raises nothing, while
            // enabling 0x6, which includes bit 2, raises one event with mask 0x4.
            Environment.SetEnvironmentVariable("PCIE1532_STUB_OUTPUT_FAULT", "0x4");
            try
            {
                Assert.Equal(0, board.EnableDisableOutputInterrupt(0x1));
                Assert.Equal(0, board.EnableDisableOutputInterrupt(0x6));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PCIE1532_STUB_OUTPUT_FAULT", null);
            }
            Assert.Equal(new[] { 0x4u }, masks);
        }

        [Fact]
        public void CounterCountsClearsAndRaisesAnEventWhenTriggered()
        {
            byte overflow = 0, softTrigger = 0, clear = 0;
            uint value = 0;
            List<uint> masks = new List<uint>();
            board.CounterEventReceived += (source, args) => masks.Add(args.InterruptMask);
            SetBoardIntRoutine();

            Assert.Equal(0, board.InitAndStartCounter(1, 1, 100, 1));
            Assert.Equal(0, board.ClearCounter());
            // After ClearCounter, only the clear flag is set and the value is 0.
            Assert.Equal(0, board.ReadCounterStatusAndValue(ref overflow, ref softTrigger, ref clear, ref value));
            // The byte flags and the value are widened to uint, so one array comparison checks all
            // four.
            Assert.Equal(new uint[] { 0, 0, 1, 0 }, new uint[] { overflow, softTrigger, clear, value });
            // A software trigger sets the overflow and soft-trigger flags, drops the clear flag,
            // reports 100 as the value and raises one counter event with mask 1.
            Assert.Equal(0, board.TriggerCounter());
            Assert.Equal(0, board.ReadCounterStatusAndValue(ref overflow, ref softTrigger, ref clear, ref value));
            Assert.Equal(new uint[] { 1, 1, 0, 100 }, new uint[] { overflow, softTrigger, clear, value });
            Assert.Equal(new[] { 1u }, masks);

            Assert.Equal(0, board.StopAndReleaseCounter());
            // Once the counter is released, reading and triggering it are both rejected.
            Assert.NotEqual(0, board.ReadCounterStatusAndValue(ref overflow, ref softTrigger, ref clear, ref value));
            Assert.NotEqual(0, board.TriggerCounter());
        }

        [Fact]
        public void TimerRunsAndRaisesAnEventWhenTriggered()
        {
            uint value = 0;
            List<uint> masks = new List<uint>();
            board.TimerEventReceived += (source, args) => masks.Add(args.InterruptMask);
            SetBoardIntRoutine();

            // Timer 1 is started with 50, which ReadTimerValue then reports; triggering it raises
            // one timer event with mask 2.
            Assert.Equal(0, board.InitAndStartTimer(1, 0, 50, 1));
            Assert.Equal(0, board.ReadTimerValue(1, ref value));
            Assert.Equal(50u, value);
            Assert.Equal(0, board.TriggerTimer(1));
            Assert.Equal(new[] { 2u }, masks);

            Assert.Equal(0, board.StopAndReleaseTimer(1));
            // After release, timer 1 can no longer be triggered, and starting timer 2 is rejected.
            Assert.NotEqual(0, board.TriggerTimer(1));
            Assert.NotEqual(0, board.InitAndStartTimer(2, 0, 50, 1));
        }

        [Fact]
        public void WatchdogRunsUntilStopped()
        {
            uint value = 0;
            // The watchdog reads back 20 after it is started with 20 and triggered; once stopped,
            // the read is rejected.
            Assert.Equal(0, board.InitAndStartWatchdog(0, 20, 0));
            Assert.Equal(0, board.TriggerWatchdog());
            Assert.Equal(0, board.ReadWatchdogValue(ref value));
            Assert.Equal(20u, value);
            Assert.Equal(0, board.StopAndReleaseWatchdog());
            Assert.NotEqual(0, board.ReadWatchdogValue(ref value));
        }
    }
}
