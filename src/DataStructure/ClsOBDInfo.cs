using System;

namespace DataStructure
{
    /// <summary>
    /// The OBD values of one 64-byte location record, stored as the device sends them.
    /// </summary>
    public class ClsOBDInfo
    {
        private ushort m_engineRPM;
        private byte m_identifications;
        private byte m_coolantTemperature;
        private ushort m_fuelConsumption;
        private byte m_intakeAirTemperature;
        private ushort m_fuelPressure;
        private byte m_airPressure;
        private byte m_inAirPressure;
        private byte m_airFlow;
        private byte m_throttlePosition;
        private uint m_singleOdometers;
        private byte m_fuelLeft;

        /// <summary>
        /// the engine speed
        /// </summary>
        public ushort Engine_RPM { get => m_engineRPM; set => m_engineRPM = value; }
        /// <summary>
        /// the identifications byte
        /// </summary>
        public byte Identifications { get => m_identifications; set => m_identifications = value; }
        /// <summary>
        /// the coolant temperature
        /// </summary>
        public byte Coolant_Temperature { get => m_coolantTemperature; set => m_coolantTemperature = value; }
        /// <summary>
        /// the fuel consumption
        /// </summary>
        public ushort Fuel_Consumption { get => m_fuelConsumption; set => m_fuelConsumption = value; }
        /// <summary>
        /// the intake air temperature
        /// </summary>
        public byte Intake_Air_Temperature { get => m_intakeAirTemperature; set => m_intakeAirTemperature = value; }
        /// <summary>
        /// the fuel pressure
        /// </summary>
        public ushort Fuel_Pressure { get => m_fuelPressure; set => m_fuelPressure = value; }
        /// <summary>
        /// the air pressure
        /// </summary>
        public byte Air_Pressure { get => m_airPressure; set => m_airPressure = value; }
        /// <summary>
        /// the intake manifold pressure
        /// </summary>
        public byte InAir_Pressure { get => m_inAirPressure; set => m_inAirPressure = value; }
        /// <summary>
        /// the air flow
        /// </summary>
        public byte Air_Flow { get => m_airFlow; set => m_airFlow = value; }
        /// <summary>
        /// the throttle position
        /// </summary>
        public byte Throttle_Position { get => m_throttlePosition; set => m_throttlePosition = value; }
        /// <summary>
        /// the trip mileage
        /// </summary>
        public uint Single_Odometers { get => m_singleOdometers; set => m_singleOdometers = value; }
        /// <summary>
        /// the fuel left
        /// </summary>
        public byte Fuel_Left { get => m_fuelLeft; set => m_fuelLeft = value; }
    }
}
