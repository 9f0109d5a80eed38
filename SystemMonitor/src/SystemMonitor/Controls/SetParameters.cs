/*
 * The parameter kinds named here take values from 0 (VoltageTable) to 5 (Timeout).
 */
namespace SystemMonitor.Controls {
	public enum SetParameters {
		VoltageTable,
		TimeQuanta,
		BleedOff,
		Current,
		Enable,
		Timeout
		}
	}
