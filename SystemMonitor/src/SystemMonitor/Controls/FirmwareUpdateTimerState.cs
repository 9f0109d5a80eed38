/*
 * Names the stages of a firmware update, from saving settings through ISP flash and EEPROM
 * programming to restoring settings and exit. Values run upward from 0 in this order, and Unknown,
 * at 0, is the default of an unset field.
 */
namespace SystemMonitor.Controls {
	public enum FirmwareUpdateTimerState {
		Unknown,
		Init,
		SaveSettingsToFile,
		ResetBcmToBootloaderMode,
		ExternalCANSetting,
		FilterCanBusMessages,
		IspInitialize,
		IspOpenCanNode,
		IspSelectFlashMemory,
		IspEraseFlashMemory,
		IspBlankCheckFlashMemory,
		IspProgramFlashMemory,
		IspSelectFlashMemory2,
		IspBlankCheckFlashMemory2,
		IspProgramFlashMemory2,
		IspSelectEeprom,
		IspEraseEeprom,
		IspBlankCheckEeprom,
		IspProgramEeprom,
		IspStartApplication,
		ConnectPostFirmwareUpdate,
		ReadDataPostFirmwareUpdate,
		VerifyBcmCommunication,
		RestoreSettingsFromFile,
		Restart,
		Exit
		}
	}
