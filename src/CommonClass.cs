/*
 * Declares enums for engine parameters, engine readings, fuel levels, system settings and exit
 * codes, plus a struct whose string fields follow the order of EngineParm; unnumbered enum members
 * count up from the one before.
 */
using System;

namespace JalroVan
{
	#region Enum
	/// <summary>
	/// Values run from 0 for LoRed to 10 for user_offset, in the same order as the fields of
	/// EngineParmStruct.
	/// </summary>
	public enum EngineParm{
		LoRed = 0,
		LoGreen,
		HiGreen,
		Yellow,
		HiRed,
		autoLo,
		autoHi,
		alarmD,
		rm,
		user_factor,
		user_offset
	}
	
	/// <summary>
	/// Counting from MANIFOLD = 0 gives TIT = 11 and FUEL_L = 15.
	/// </summary>
	public enum EngineData{
		MANIFOLD = 0,      
		RPM,      
		HP,      
		AMPS,      
		VOLTS,      
		OILT,      
		OILP,      
		FUELP,      
		FUELF,     
		CHT,      
		EGT,      
		TIT,  
		TITMAX,
		OILP_IDLE,
		FUEL_R,
		FUEL_L
	}
	
	public enum FuelLevelData
	{
		fuel_qty_lt_ = 0,
		fuel_qty_rt_ = 1,
		fuel_qty_lt2_ = 2,
		fuel_qty_rt2_ = 3
	}
	
	/// <summary>
	/// Every value is explicit and the values run without gaps from 0 to 51.
	/// </summary>
	public enum SysConfig
	{
		engine_config = 0,
		mags = 1,
		engine_units = 2,
		air_units = 3,
		lean_mode = 4,
		datalog_interval = 5,
		alarm_vol = 6,
		num_tits = 7,
		cht_shock = 8,
		cht_numbering = 9,
		auto_snapshot = 10,
		ac_id = 11,
		ff_units = 12,
		ff_kfactor = 13,
		ff_total_max = 14,
		ff_total_alarm = 15,
		ff_rem = 16,
		flevel_xducer = 17,
		fp_xducer = 18,
		unused3 = 19,
		ff_brn = 20,
		man_xducer = 21,
		oilp_xducer = 22,
		fadec = 23,
		recvol = 24,
		engine_hp = 25,
		gami_hp_factor = 26,
		baud_porta = 27,
		baud_portb = 28,
		baud_portc = 29,
		user_porta = 30,
		user_portb = 31,
		user_portc = 32,
		porta_mode = 33,
		portb_mode = 34,
		portc_mode = 35,
		ec100 = 36,
		amps = 37,
		oat_offset = 38,
		hobbs_rpm = 39,
		spare0 = 40,
		spare1 = 41,
		spare2 = 42,
		initial_flag = 43,
		jpi_hp_factor = 44,
		engine_hours = 45,
		pcell_factor = 46,
		user_backlight = 47,
		last_block = 48,
		last_record = 49,
		flight_id = 50,
		datalog_overflow = 51
	}

	/// <summary>
	/// success is 0 and the rest count up from 1, so importFailed is 12; being internal, it is
	/// visible only inside this assembly.
	/// </summary>
	internal enum ExitCode
	{
		success = 0,
		invalidParam,
		invalidPort,
		portOpened,
		invalidBaud,
		invalidFile,
		canNotCreateFile,
		timeOut,
		emptyFile,
		noOK,
		cancelled,
		noDataDownloaded,
		importFailed
	}
	#endregion

	/// <summary>
	/// As a struct, it is copied whole on assignment or when passed by value.
	/// </summary>
	public struct EngineParmStruct
	{
		public string loRed_;
		public string loGreen_;
		public string hiGreen_;
		public string yellow_;
		public string hiRed_;
		public string autoLo_;
		public string autoHi_;
		public string alarmD_;
		public string rm_;
		public string user_factor_;
		public string user_offset_;
	}
}
