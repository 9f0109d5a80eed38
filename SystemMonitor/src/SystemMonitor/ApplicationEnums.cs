/*
 * Holds enumerations for display settings and for cycler test types and checkpoints. None of them
 * sets explicit values, so each member's number is its position counting from 0. Any number stored
 * or cast elsewhere changes if members are inserted or reordered.
 */
using System;

namespace SystemMonitor {
	public enum NumeralBase {
		Decimal,
		Hex
		}

	public enum TemperatureUnit {
		Celsius, 
		Fahrenheit
		}

	public enum CapStyle {
		Upper,
		Lower,
		Title
		}

	/// <summary>
	/// By position, Capacity is 17 and InternalChargerOnly is 18. The Impedance members count down
	/// from 3 to 1 rather than up.
	/// </summary>
	public enum CyclerTestType {
		BalanceVoltagesRange,
		BalanceVoltagesTolerance,
		Impedance3TemperaturesTolerance,
		Impedance2TemperaturesTolerance,
		Impedance1TemperaturesTolerance,
		Impedance3VoltagesRelaxation,
		Impedance2VoltagesRelaxation,
		Impedance1VoltagesRelaxation,
		DischargeCurrentRange1,
		DischargeCurrentRange2,
		DischargeCurrentRange3,
		Discharge1TemperatureRange,
		Charge1TemperatureRange,
		Discharge2TemperatureRange,
		Charge2TemperatureRange,
		DischargeVoltagesTolerance,
		ChargeVoltagesTolerance,
		Capacity,
		InternalChargerOnly
		}

	public enum Checkpoint {
		ImpedanceVoltagesPhase1,
		ImpedanceVoltagesPhase2,
		ImpedanceVoltagesPhase3,
		ImpedanceTemperaturesPhase1,
		ImpedanceTemperaturesPhase2,
		Discharge1StartTemperatures,
		Discharge1EndTemperatures,
		Discharge2StartTemperatures,
		Discharge2EndTemperatures,
		Charge1StartTemperatures,
		Charge1EndTemperatures,
		Charge2StartTemperatures,
		Charge2EndTemperatures
		}
	}
