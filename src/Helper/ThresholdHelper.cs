/*
 * Moves threshold records between Threshold objects and 32-byte records. Each record holds four
 * flag bytes, three single-precision floats and 16 note bytes. GetThresholdFromDevice sends
 * "getthreshold", decodes the base64 reply and parses it record by record. GenerateThresholds
 * builds a fixed 320-byte block of ten records, using DefaultThreshold for unused slots.
 * UploadThresholdToMeter sends "putthreshold" and then caller-supplied strings. TempWarning,
 * TempFail and ID are neither read nor written here.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Seltenor.DB;

namespace Seltenor.Helper
{
    public class ThresholdHelper
    {
        public static List<Threshold> GetThresholdFromDevice()
        {
            List<Threshold> thresholds = new List<Threshold>();

            string strData = KCommon.GetFlukeStringDataFromDevice("getthreshold");
            // Replies under 10 characters count as no data. There is no try/catch here, so a
            // decode failure or a partial record at the end throws out to the caller.
            if (strData.Length < 10)
                return thresholds;

            strData = KCommon.ConvertToBase64String(strData);
            byte[] bData = Convert.FromBase64String(strData);

            int iOffset = 0;
            // Each pass consumes 1+1+1+1+4+4+4+16 = 32 bytes, the same layout that
            // GenerateThresholdByte writes.
            while (iOffset < bData.Length)
            {
                Threshold threshold = new Threshold();
                byte[] temp;
                
                temp = new byte[1];
                Array.Copy(bData, iOffset, temp, 0, 1);
                iOffset += 1;
                threshold.Valid = temp[0];

                temp = new byte[1];
                Array.Copy(bData, iOffset, temp, 0, 1);
                iOffset += 1;
                threshold.ImpWarning = temp[0];

                temp = new byte[1];
                Array.Copy(bData, iOffset, temp, 0, 1);
                iOffset+=1;
                threshold.ImpFail = temp[0];

                temp = new byte[1];
                Array.Copy(bData, iOffset, temp, 0, 1);
                iOffset += 1;
                threshold.ValidImpLower = temp[0];     

                temp = new byte[4];
                Array.Copy(bData, iOffset, temp, 0, 4);
                iOffset += 4;
                // ToSingle uses the machine's byte order. The float is widened and rounded to 2
                // decimals, so 2.9999998f becomes 3.
                threshold.ImpRef = Math.Round(Convert.ToDouble(BitConverter.ToSingle(temp, 0)), 2);

                temp = new byte[4];
                Array.Copy(bData, iOffset, temp, 0, 4);
                iOffset += 4;
                threshold.ImpLower = Math.Round(Convert.ToDouble(BitConverter.ToSingle(temp, 0)), 2);

                // When the lower-limit flag byte is 0, ImpLower is forced to 0 whatever the four
                // bytes held.
                if (threshold.ValidImpLower == 0)
                    threshold.ImpLower =  0;

                temp = new byte[4];
                Array.Copy(bData, iOffset, temp, 0, 4);
                iOffset += 4;
                threshold.VoltLower = Math.Round(Convert.ToDouble(BitConverter.ToSingle(temp, 0)),2);

                temp = new byte[16];
                Array.Copy(bData, iOffset, temp, 0, 16);
                iOffset += 16;
                // As in the template parser, Trim leaves NUL padding in place for
                // ClearStringWhichConvertedFromByteArray.
                string temps = System.Text.Encoding.ASCII.GetString(temp).Trim();
                temps = KCommon.ClearStringWhichConvertedFromByteArray(temps);
                threshold.Notes = temps;

                // A fresh GUID is assigned on every read, so the same record read twice gets
                // different IDs.
                threshold.ThresholdID = Guid.NewGuid().ToString();

                thresholds.Add(threshold);
            }

            return thresholds;
        }

        /// <summary>
        /// 生成单条threshold数据，返回bytes数组
        /// </summary>
        /// <param name="threshold"></param>
        /// <returns></returns>
        public static byte[] GenerateThresholdByte(Threshold threshold)
        {
            byte[] b;

            if (threshold != null)
            {
                // The array is zero-filled. The four flags go to fixed indices 0–3; with all flags
                // in 0–255, iOffset reaches 4 before the floats.
                b = new byte[32];
                int iOffset = 0;

                if (threshold.Valid >= 0)
                {
                    // Convert.ToByte throws OverflowException for flag values above 255.
                    b[0] = Convert.ToByte(threshold.Valid);
                    iOffset ++;
                }

                if (threshold.ImpWarning >= 0)
                {
                    b[1] = Convert.ToByte(threshold.ImpWarning);
                    iOffset++;
                }

                if (threshold.ImpFail >= 0)
                {
                    b[2] = Convert.ToByte(threshold.ImpFail);
                    iOffset++;
                }

                if (threshold.ValidImpLower >= 0)
                {
                    b[3] = Convert.ToByte(threshold.ValidImpLower);
                    iOffset++;
                }

                if (threshold.ImpRef >= 0)
                {
                    // Each double is narrowed to a float and written as 4 bytes in the machine's
                    // byte order. With all values non-negative, the floats occupy bytes 4–7, 8–11
                    // and 12–15.
                    Array.Copy(BitConverter.GetBytes(Convert.ToSingle(threshold.ImpRef)), 0, b, iOffset, 4);
                    iOffset += 4;
                }

                if (threshold.ImpLower >= 0)
                {
                    Array.Copy(BitConverter.GetBytes(Convert.ToSingle(threshold.ImpLower)), 0, b, iOffset, 4);
                    iOffset += 4;
                }
                
                if (threshold.VoltLower >= 0)
                {
                    Array.Copy(BitConverter.GetBytes(Convert.ToSingle(threshold.VoltLower)), 0, b, iOffset, 4);
                    iOffset += 4;
                }

                // Blank notes leave bytes 16–31 as zeros, which is what DefaultThreshold's empty
                // Notes produces.
                if (threshold.Notes.Trim().Length> 0)
                {
                    Array.Copy(KCommon.ConvertStringToBytes(threshold.Notes,16),0,b,iOffset,16);
                    iOffset += 16;
                }

                return b;
            }

            return null;
        }

        /// <summary>
        /// 生成Threshold文件
        /// </summary>
        /// <param name="thresholds"></param>
        /// <returns></returns>
        public static byte[] GenerateThresholds(List<Threshold> thresholds)
        {
            // The result is always 10 slots × 32 bytes. Every slot starts as a default record, and
            // then list entries overwrite slots from 0 upward. For example, 3 thresholds fill
            // slots 0–2 and leave 3–9 as defaults. An eleventh entry makes Array.Copy throw.
            byte[] b = new byte[10 * 32];
            byte[] temp = GenerateThresholdByte(DefaultThreshold());
            for (int i = 0; i < 10; i++)
            {
                Array.Copy(temp, 0, b, i * 32, 32);
            }

            for (int i = 0; i < thresholds.Count; i++)
            {
                Array.Copy(GenerateThresholdByte(thresholds[i]), 0, b, i * 32, 32);
            }

            return b;
        }


        /// <summary>
        /// 通过USB线将Threshold文件上传至DMM中
        /// </summary>
        /// <param name="fileData"></param>
        public static void UploadThresholdToMeter(string[] fileData)
        {
            // Same sequence as the template upload: command, 100 ms pause, each string with a 150
            // ms pause, then a carriage return. It returns without sending anything when not
            // connected.
            if (Program.CheckFlukeConnected() == false)
                return;

            //根据Fluke的协议，必须先发出putthreshold，再发出数据
            Program.SendData("putthreshold");
            System.Threading.Thread.Sleep(100);
            foreach (string data in fileData)
            {
                Program.SendData(data);
                System.Threading.Thread.Sleep(150);
            }
            Program.SendData("\r");
        }

        /// <summary>
        /// 产生默认的Threshold
        /// </summary>
        /// <returns></returns>
        public static Threshold DefaultThreshold()
        {
            // These values serialise to the flag bytes 01 14 32 00 (1, 20, 50, 0), followed by the
            // floats 3, 0 and 2 and 16 zero note bytes.
            Threshold r = new Seltenor.DB.Threshold()
            {
                ImpLower = 0,
                ValidImpLower = 0,
                Valid = 1,
                ImpWarning = 20,
                ImpFail = 50,
                ImpRef = 3,
                VoltLower = 2,
                Notes = ""              
            };

            return r;
        }
    }
}
