/*
 * Members are successive three-letter windows over FLASHING, then Clear.
 */
namespace SystemMonitor.Controls {
	public enum BDI_Digits {
		F,
		FL,
		FLA,
		LAS,
		ASH,
		SHI,
		HIN,
		ING,
		NG,
		G,
		Clear
		}
	}
