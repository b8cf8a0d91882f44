/*
 * Holds shared state as public fields: integer arrays allocated by the constructor, plus byte
 * codes with default values.
 */
using System;

namespace ui
{
    public class _GlobarVal
    {
        public int[] FW_Info;
        public string HW_String;        
        public int[] Sensor;
        public string[] AdcName;
        public int[] DebugData;
        public int[] Sensor_Offset;
        public int[] Fram_Info;
        public int[] Motor_Value;
        public int[] PID;
        public int[] Buffer;

        /// <summary>
        /// These are ordinary writable fields, not constants, so any holder of an instance can
        /// change a code.
        /// </summary>
        public byte UCmd_ToUsart=2;
        public byte UCmd_UsartToUsb=3;

        /// <summary>
        /// The codes from CI_FW_Info to CI_M_Value run without gaps from 2 to 15.
        /// </summary>
        public byte CI_FW_Info=2;
        public byte CI_Sensor_Data=3;
        public byte CI_Sensor_Offset=4;
        public byte CI_Gyro_Cal=5;
        public byte CI_Acc_Set=6;
        public byte CI_Bat_Cal=7;
        public byte CI_Save_Sensor=8;
        public byte CI_State=9;
        public byte CI_Frame_Info=10;
        public byte CI_Save_Frame_Info=11;
        public byte CI_PID_Value=12;
        public byte CI_Save_PID=13;
        public byte CI_RC_Cal = 14;
        public byte CI_M_Value = 15;


        /// <summary>
        /// These two codes sit apart from that run, at 199 and 101.
        /// </summary>
        public byte CI_UpdataMC=199;
        public byte CI_FW_Info_2 = 101;

        /// <summary>
        /// HW_String and AdcName are not set here and stay null until assigned.
        /// </summary>
        public _GlobarVal()
        {
            Buffer = new int[20];
            DebugData = new int[50];
            FW_Info = new int[5];
            Sensor = new int[15];
            Sensor_Offset = new int[15];
            Fram_Info = new int[5];
            Motor_Value = new int[7];
            PID = new int[10];          
        }
        public byte FC_Connect_Flag = 0;
    }
}
