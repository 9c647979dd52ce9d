/*
 * Stand-in for the PCIe-1532 board's driver PCIe1532.dll, which these machines lack.
 * It is not the maker's driver: a plain simulation of one board, written from the DllImport
 * declarations in PCIe1532_NET/PCIe1532.cs and built as libPCIe1532.so.
 * - PCIE1532_STUB_BOARDS=0 simulates a machine without the board.
 * - PCIE1532_STUB_OUTPUT_FAULT (a number, default 0) names the faulty digital outputs.
 * The 16 outputs are wired back to the 16 inputs. The counter, timers and watchdog have no
 * clock: a trigger reloads one and stands for the moment it runs out. The interrupt routine
 * is called on the caller's thread.
 */
#include <stdint.h>
#include <stdlib.h>

#define PCIE1532_OK              0
#define PCIE1532_ERR_NO_BOARD    1 /* no board at this index */
#define PCIE1532_ERR_HANDLE      2 /* not the board's handle */
#define PCIE1532_ERR_RANGE       3 /* channel, port or timer index out of range */
#define PCIE1532_ERR_MEMORY_OFF  4 /* an ...Off call while output memory is off */
#define PCIE1532_ERR_NOT_RUNNING 5 /* counter, timer or watchdog not started */

#define SOURCE_DIGITAL_INPUT  1
#define SOURCE_DIGITAL_OUTPUT 2
#define SOURCE_TIMER          4
#define SOURCE_COUNTER        8

typedef void (*interrupt_routine)(void *handle, uint32_t fifoStatus, uint32_t source, uint32_t mask, uint32_t argsSize, uint32_t *args);

typedef struct
{
	int running;
	uint32_t reload;
	uint32_t value;
	uint8_t interruptFlag;
} chrono;

static struct
{
	uint16_t outputs;
	int memory;
	interrupt_routine routine;
	uint32_t watchedInputs;
	int inputLogicStarted;
	chrono counter, timer[2], watchdog;
	uint8_t overflow, softTrigger, clear;
} board;

#define CHECK_HANDLE(h) if ((h) != (void *)&board) return PCIE1532_ERR_HANDLE

static void raise_interrupt(uint32_t source, uint32_t mask, uint32_t argsSize, uint32_t *args)
{
	if (board.routine)
		board.routine(&board, 0, source, mask, argsSize, args);
}

static uint32_t env_number(const char *name, uint32_t fallback)
{
	const char *text = getenv(name);
	return text ? (uint32_t)strtoul(text, NULL, 0) : fallback;
}

/* Digital outputs */

static int16_t write_outputs(uint16_t value)
{
	uint32_t changed = (board.outputs ^ value) & board.watchedInputs;
	uint32_t inputs = value;

	board.outputs = value;
	if (board.inputLogicStarted && changed)
		raise_interrupt(SOURCE_DIGITAL_INPUT, changed, 1, &inputs);
	return PCIE1532_OK;
}

static int16_t outputs_on(void *h, uint16_t bits)
{
	CHECK_HANDLE(h);
	return write_outputs(board.memory ? board.outputs | bits : bits);
}

static int16_t outputs_off(void *h, uint16_t bits)
{
	CHECK_HANDLE(h);
	if (!board.memory)
		return PCIE1532_ERR_MEMORY_OFF;
	return write_outputs(board.outputs & ~bits);
}

/* Boards */

int16_t i_PCIe1532_GetNumberOfBoards(uint8_t *nb_Board)
{
	*nb_Board = env_number("PCIE1532_STUB_BOARDS", 1) ? 1 : 0;
	return PCIE1532_OK;
}

int16_t i_PCIe1532_OpenBoardViaIndex(uint8_t index, void **ph_DeviceHandle)
{
	uint8_t nb_Board;

	i_PCIe1532_GetNumberOfBoards(&nb_Board);
	if (index >= nb_Board)
		return PCIE1532_ERR_NO_BOARD;
	*ph_DeviceHandle = &board;
	return PCIE1532_OK;
}

int16_t i_PCIe1532_CloseBoard(void *h)
{
	CHECK_HANDLE(h);
	board.routine = NULL;
	return PCIE1532_OK;
}

/* Interrupts */

int16_t i_PCIe1532_SetBoardIntRoutine(void *h, interrupt_routine routine)
{
	CHECK_HANDLE(h);
	board.routine = routine;
	return PCIE1532_OK;
}

int16_t i_PCIe1532_ResetBoardIntRoutine(void *h)
{
	CHECK_HANDLE(h);
	board.routine = NULL;
	return PCIE1532_OK;
}

/* Counter, timers and watchdog */

static int16_t start(chrono *c, uint32_t reload, uint8_t interruptFlag)
{
	c->running = 1;
	c->reload = c->value = reload;
	c->interruptFlag = interruptFlag;
	return PCIE1532_OK;
}

static int16_t read_value(chrono *c, uint32_t *value)
{
	if (!c->running)
		return PCIE1532_ERR_NOT_RUNNING;
	*value = c->value;
	return PCIE1532_OK;
}

/* Reloads a running one and tells whether it raises an interrupt on running out. */
static int16_t trigger(chrono *c, int *interrupt)
{
	if (!c->running)
		return PCIE1532_ERR_NOT_RUNNING;
	c->value = c->reload;
	*interrupt = c->interruptFlag != 0;
	return PCIE1532_OK;
}

int16_t i_PCIe1532_InitAndStartCounter(void *h, uint8_t b_Direction, uint8_t b_Level, uint32_t dw_ReloadValue, uint8_t b_InterruptFlag)
{
	CHECK_HANDLE(h);
	return start(&board.counter, dw_ReloadValue, b_InterruptFlag);
}

int16_t i_PCIe1532_ReadCounterStatusAndValue(void *h, uint8_t *pb_Overflow, uint8_t *pb_SoftTrg, uint8_t *pb_Clear, uint32_t *pdw_Value)
{
	CHECK_HANDLE(h);
	int16_t error = read_value(&board.counter, pdw_Value);
	if (error)
		return error;
	*pb_Overflow = board.overflow;
	*pb_SoftTrg = board.softTrigger;
	*pb_Clear = board.clear;
	board.overflow = board.softTrigger = board.clear = 0;
	return PCIE1532_OK;
}

int16_t i_PCIe1532_StopAndReleaseCounter(void *h)
{
	CHECK_HANDLE(h);
	board.counter.running = 0;
	return PCIE1532_OK;
}

int16_t i_PCIe1532_ClearCounter(void *h)
{
	CHECK_HANDLE(h);
	board.counter.value = 0;
	board.clear = 1;
	return PCIE1532_OK;
}

int16_t i_PCIe1532_TriggerCounter(void *h)
{
	int interrupt;

	CHECK_HANDLE(h);
	int16_t error = trigger(&board.counter, &interrupt);
	if (error)
		return error;
	board.softTrigger = board.overflow = 1;
	if (interrupt)
		raise_interrupt(SOURCE_COUNTER, 1, 0, NULL);
	return PCIE1532_OK;
}

#define CHECK_TIMER(h, t) CHECK_HANDLE(h); if ((t) > 1) return PCIE1532_ERR_RANGE

int16_t i_PCIe1532_InitAndStartTimer(void *h, uint8_t b_TimerNumber, uint8_t b_TimeBase, uint32_t dw_ReloadValue, uint8_t b_InterruptFlag)
{
	CHECK_TIMER(h, b_TimerNumber);
	return start(&board.timer[b_TimerNumber], dw_ReloadValue, b_InterruptFlag);
}

int16_t i_PCIe1532_ReadTimerValue(void *h, uint8_t b_TimerNumber, uint32_t *pdw_Value)
{
	CHECK_TIMER(h, b_TimerNumber);
	return read_value(&board.timer[b_TimerNumber], pdw_Value);
}

int16_t i_PCIe1532_StopAndReleaseTimer(void *h, uint8_t b_TimerNumber)
{
	CHECK_TIMER(h, b_TimerNumber);
	board.timer[b_TimerNumber].running = 0;
	return PCIE1532_OK;
}

int16_t i_PCIe1532_TriggerTimer(void *h, uint8_t b_TimerNumber)
{
	int interrupt;

	CHECK_TIMER(h, b_TimerNumber);
	int16_t error = trigger(&board.timer[b_TimerNumber], &interrupt);
	if (error)
		return error;
	if (interrupt)
		raise_interrupt(SOURCE_TIMER, 1u << b_TimerNumber, 0, NULL);
	return PCIE1532_OK;
}

int16_t i_PCIe1532_InitAndStartWatchdog(void *h, uint8_t b_TimeBase, uint32_t dw_ReloadValue, uint8_t b_InterruptFlag)
{
	CHECK_HANDLE(h);
	return start(&board.watchdog, dw_ReloadValue, b_InterruptFlag);
}

int16_t i_PCIe1532_ReadWatchdogValue(void *h, uint32_t *pdw_Value)
{
	CHECK_HANDLE(h);
	return read_value(&board.watchdog, pdw_Value);
}

int16_t i_PCIe1532_StopAndReleaseWatchdog(void *h)
{
	CHECK_HANDLE(h);
	board.watchdog.running = 0;
	return PCIE1532_OK;
}

int16_t i_PCIe1532_TriggerWatchdog(void *h)
{
	int interrupt;

	CHECK_HANDLE(h);
	return trigger(&board.watchdog, &interrupt);
}

/* Digital inputs and outputs */

int16_t i_PCIe1532_Read16DigitalInputs(void *h, uint16_t *pw_Value)
{
	CHECK_HANDLE(h);
	*pw_Value = board.outputs;
	return PCIE1532_OK;
}

int16_t i_PCIe1532_SetDigitalOutputMemoryOn(void *h)
{
	CHECK_HANDLE(h);
	board.memory = 1;
	return PCIE1532_OK;
}

int16_t i_PCIe1532_SetDigitalOutputMemoryOff(void *h)
{
	CHECK_HANDLE(h);
	board.memory = 0;
	return PCIE1532_OK;
}

int16_t i_PCIe1532_Set1DigitalOutputOn(void *h, uint8_t b_Channel)
{
	return b_Channel > 15 ? PCIE1532_ERR_RANGE : outputs_on(h, (uint16_t)(1u << b_Channel));
}

int16_t i_PCIe1532_Set1DigitalOutputOff(void *h, uint8_t b_Channel)
{
	return b_Channel > 15 ? PCIE1532_ERR_RANGE : outputs_off(h, (uint16_t)(1u << b_Channel));
}

int16_t i_PCIe1532_Set4DigitalOutputsOn(void *h, uint8_t b_Port, uint8_t b_Value)
{
	return b_Port > 3 ? PCIE1532_ERR_RANGE : outputs_on(h, (uint16_t)((b_Value & 0xFu) << (b_Port * 4)));
}

int16_t i_PCIe1532_Set4DigitalOutputsOff(void *h, uint8_t b_Port, uint8_t b_Value)
{
	return b_Port > 3 ? PCIE1532_ERR_RANGE : outputs_off(h, (uint16_t)((b_Value & 0xFu) << (b_Port * 4)));
}

int16_t i_PCIe1532_Set8DigitalOutputsOn(void *h, uint8_t b_Port, uint8_t b_Value)
{
	return b_Port > 1 ? PCIE1532_ERR_RANGE : outputs_on(h, (uint16_t)((uint32_t)b_Value << (b_Port * 8)));
}

int16_t i_PCIe1532_Set8DigitalOutputsOff(void *h, uint8_t b_Port, uint8_t b_Value)
{
	return b_Port > 1 ? PCIE1532_ERR_RANGE : outputs_off(h, (uint16_t)((uint32_t)b_Value << (b_Port * 8)));
}

int16_t i_PCIe1532_Set16DigitalOutputsOn(void *h, uint16_t w_Value)
{
	return outputs_on(h, w_Value);
}

int16_t i_PCIe1532_Set16DigitalOutputsOff(void *h, uint16_t w_Value)
{
	return outputs_off(h, w_Value);
}

int16_t i_PCIe1532_Get16DigitalOutputsStatus(void *h, uint16_t *pw_Value)
{
	CHECK_HANDLE(h);
	*pw_Value = board.outputs;
	return PCIE1532_OK;
}

int16_t i_PCIe1532_SetAllDigitalOutputs(void *h, uint16_t w_Value)
{
	CHECK_HANDLE(h);
	return write_outputs(w_Value);
}

/* Digital input event logic: an input is watched when its bit is set in either mode mask. */

int16_t i_PCIe1532_InitDigitalInputEventLogic(void *h, uint32_t dw_DigitalInputMode1, uint32_t dw_DigitalInputMode2)
{
	CHECK_HANDLE(h);
	board.watchedInputs = (dw_DigitalInputMode1 | dw_DigitalInputMode2) & 0xFFFFu;
	return PCIE1532_OK;
}

int16_t i_PCIe1532_StartDigitalInputEventLogic(void *h)
{
	CHECK_HANDLE(h);
	board.inputLogicStarted = 1;
	return PCIE1532_OK;
}

int16_t i_PCIe1532_StopDigitalInputEventLogic(void *h)
{
	CHECK_HANDLE(h);
	board.inputLogicStarted = 0;
	return PCIE1532_OK;
}

int16_t i_PCIe1532_ReleaseDigitalInputEventLogic(void *h)
{
	CHECK_HANDLE(h);
	board.watchedInputs = 0;
	return PCIE1532_OK;
}

int16_t i_PCIe1532_EnableDisableOutputInterrupt(void *h, uint8_t b_Mask)
{
	CHECK_HANDLE(h);
	uint32_t faulty = b_Mask & env_number("PCIE1532_STUB_OUTPUT_FAULT", 0);
	if (faulty)
		raise_interrupt(SOURCE_DIGITAL_OUTPUT, faulty, 0, NULL);
	return PCIE1532_OK;
}
