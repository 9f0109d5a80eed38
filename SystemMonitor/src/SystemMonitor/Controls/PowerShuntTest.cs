/*
 * Steps of a shunt test, one on/wait pair for each cell from 1 to 12, then finished. shuntcellNon
 * equals 2(N−1) and waitforcellNtempincrease equals 2N−1; for example, shuntcell3on is 4 and
 * finished is 24.
 */
namespace SystemMonitor.Controls {
	public enum PowerShuntTest {
		shuntcell1on,
		waitforcell1tempincrease,
		shuntcell2on,
		waitforcell2tempincrease,
		shuntcell3on,
		waitforcell3tempincrease,
		shuntcell4on,
		waitforcell4tempincrease,
		shuntcell5on,
		waitforcell5tempincrease,
		shuntcell6on,
		waitforcell6tempincrease,
		shuntcell7on,
		waitforcell7tempincrease,
		shuntcell8on,
		waitforcell8tempincrease,
		shuntcell9on,
		waitforcell9tempincrease,
		shuntcell10on,
		waitforcell10tempincrease,
		shuntcell11on,
		waitforcell11tempincrease,
		shuntcell12on,
		waitforcell12tempincrease,
		finished
		}
	}
