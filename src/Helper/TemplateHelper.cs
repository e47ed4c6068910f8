/*
 * Creates Template objects, turns them into fixed 60-byte records and reads such records back from
 * the meter. GenerateTemplate writes each field at a fixed offset, and GenerateTemplates packs
 * whole records back to back. UploadTemplateFileToMeter sends "puttemplate" followed by
 * caller-supplied strings. GetTemplateListFromMeter sends "gettemplate", decodes the base64 reply
 * and parses it 60 bytes at a time using the same offsets. The static methods never read the
 * instance fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Seltenor.DB;

namespace Seltenor.Helper
{
    /// <summary>
    /// Builds, serialises and reads back the fixed 60-byte template records exchanged with the
    /// meter.
    /// </summary>
    public class TemplateHelper
    {
        /// <summary>
        /// Set by the constructor; none of the static methods in this class reads them.
        /// </summary>
        private Template template;
        private List<Template> templateList;
        /// <summary>
        /// Record size in bytes; 16+16+16 name bytes, 2 capacity, 1 device id, 1 series, 2 count, 2
        /// start id, 4 reserved = 60.
        /// </summary>
        private static int templateLength = 60;

        /// <summary>
        /// Joins the trimmed names and the two numbers with hyphens. For example, DefaultTemplate
        /// gives "Unnamed site1-UPS-1-1" and EmptyTemplate gives "--0-0".
        /// </summary>
        public static string GetTemplateTitleText(Template template)
        {
            string strSql = template.SiteName.Trim() + "-" + template.DeviceName.Trim() + "-" + template.DeviceId.ToString() + "-" + template.BatterySeries.ToString();

            return strSql;
        }

        public TemplateHelper()
        {
            template = new Template();
            templateList = new List<Template>();
        }

        public static Template CreateTemplate(string siteName, string deviceName,
                                              string batteryTypeName, int capacity,
                                              int deviceId, int batterySeries, int batteryNum, int batteryStartID)
        {
            // Copies the arguments without validation; reserved stays null.
            Template tmp = new Template()
            {
                SiteName = siteName,
                DeviceName = deviceName,
                BatteryTypeName = batteryTypeName,
                Capacity = capacity,
                DeviceId = deviceId,
                BatterySeries = batterySeries,
                BatteryNum = batteryNum,
                BatteryStartID = batteryStartID
            };

            return tmp;
        }

        /// <summary>
        /// 生成单条模板数据，返回bytes数组
        /// </summary>
        /// <param name="template"></param>
        /// <returns></returns>
        public static byte[] GenerateTemplate(Template template)
        {
            byte[] b;
            if (template != null)
            {
                // A new byte array is zero-filled. Any field skipped by the checks below, and the
                // four reserved bytes at 56–59, therefore go out as zeros.
                b = new byte[templateLength];
                int iOffset = 0;
               
                //将site Name转成bytes数组
                if (template.SiteName.Trim().Length > 0)
                {
                    // The blank check trims, but the untrimmed name is converted. Exactly 16 bytes
                    // are copied whatever the name's length.
                    Array.Copy(KCommon.ConvertStringToBytes(template.SiteName, 16), 0, b, iOffset, 16);
                }
                // The offset advances even when a field is skipped, so each field stays at a fixed
                // position. The names sit at 0, 16 and 32, capacity at 48, device id at 50, series
                // at 51, count at 52 and start id at 54.
                iOffset += 16;

                //将device name转成bytes数组
                if (template.DeviceName.Trim().Length > 0)
                {
                    Array.Copy(KCommon.ConvertStringToBytes(template.DeviceName, 16), 0, b, iOffset, 16);
                }
                iOffset += 16;

                //将battery Type Name转成bytes数组
                if (template.BatteryTypeName.Trim().Length > 0)
                {
                    Array.Copy(KCommon.ConvertStringToBytes(template.BatteryTypeName,16),0, b, iOffset, 16);
                }
                iOffset += 16;

                //将Capacity Name转成bytes数组
                if (template.Capacity >= 0)
                {
                    // GetBytes(int) gives four bytes in the machine's byte order, and only the low
                    // two are kept. For example, 100 gives 64 00, while 65536 would give 00 00.
                    Array.Copy(BitConverter.GetBytes(template.Capacity), 0, b, iOffset, 2);
                }
                iOffset += 2;

                //将deviceID转成1bytes
                if (template.DeviceId >= 0)
                {
                    // Convert.ToByte throws OverflowException for values above 255, so device id
                    // and series must fit in one byte.
                    b[iOffset] = Convert.ToByte(template.DeviceId);
                }
                iOffset ++;

                //将BatterySeries转成bytes数组
                if (template.BatterySeries >= 0)
                {
                    b[iOffset] = Convert.ToByte(template.BatterySeries);
                }
                iOffset ++;

                //将BatteryNum转成bytes数组
                if (template.BatteryNum >= 0)
                {
                    // As with capacity, only the low two bytes of the int are written.
                    Array.Copy(BitConverter.GetBytes(template.BatteryNum), 0, b, iOffset, 2);
                }
                iOffset += 2;

                //将BatteryStartID转成bytes数组
                if (template.BatteryStartID >= 0)
                {
                    // Unlike the two fields above, this value is narrowed through Convert.ToInt16
                    // first, so values above 32767 throw instead of wrapping. For example, 1 gives
                    // 01 00.
                    Array.Copy(BitConverter.GetBytes(Convert.ToInt16(template.BatteryStartID)), 0, b, iOffset, 2);
                }
                iOffset += 2;

                return b;
            }

            return null;
        }

        /// <summary>
        /// 生成模板数据，返回bytes数组
        /// </summary>
        /// <param name="templates"></param>
        /// <returns></returns>
        public static byte[] GenerateTemplates(List<Template> templates)
        {
            // The output size is count × 60; 3 templates give 180 bytes and an empty list gives an
            // empty array. Record i is written at i × 60, in list order.
            byte[] b = new byte[templates.Count * templateLength];

            int iIndex = 0;
            foreach (Template template in templates)
            {
                Array.Copy(GenerateTemplate(template), 0, b, iIndex * templateLength, templateLength);
                iIndex++;
            }

            return b;
        }


        public static void UploadTemplateFileToMeter(string[] filedata)
        {
            if (Program.CheckFlukeConnected() == false)
                return;

            //根据Fluke的协议，必须先发出puttemplate，再发出数据
            Program.SendData("puttemplate");
            // These fixed sleeps space out the writes. With 4 strings, the sends take at least 100
            // + 4 × 150 = 700 ms.
            System.Threading.Thread.Sleep(100);
            foreach (string data in filedata)
            {
                Program.SendData(data);
                System.Threading.Thread.Sleep(150);
            }
            // A lone carriage return follows the last string, and it is sent even when filedata is
            // empty.
            Program.SendData("\r");
        }

        /// <summary>
        /// 生成默认模板
        /// </summary>
        /// <returns></returns>
        public static Template DefaultTemplate()
        {
            // Reserved is left null; GenerateTemplate never reads it.
            Template r = new Seltenor.DB.Template()
            {
                SiteName = "Unnamed site1",
                DeviceName = "UPS",
                BatteryTypeName = "sample",
                DeviceId = 1,
                BatterySeries = 1,
                BatteryNum = 32,
                BatteryStartID = 1,
                Capacity = 100
            };

            return r;
        }

        public static Template EmptyTemplate()
        {
            // Uses empty strings rather than null, so the Trim calls in GenerateTemplate and
            // GetTemplateTitleText do not throw. The record it produces is 60 zero bytes.
            Template r = new Seltenor.DB.Template()
            {
                SiteName = "",
                DeviceName = "",
                BatteryTypeName = "",
                DeviceId = 0,
                BatterySeries = 0,
                BatteryNum = 0,
                BatteryStartID = 0,
                Capacity = 0
            };

            return r;
        }

        /// <summary>
        /// 从DMM中取得Template List
        /// </summary>
        /// <returns></returns>
        public static List<Template> GetTemplateListFromMeter()
        {
            // This list is returned on every path: empty after an error reply, and holding
            // whatever was parsed before an exception.
            List<Template> r = new List<Template>();

            string str = "";

            try
            {
                str = KCommon.GetFlukeStringDataFromDevice("gettemplate");
                // A substring match, so it catches both "Error 4:" and "error 4:" anywhere in the
                // reply.
                if (str.Contains("rror 4:"))
                    return r;

                // Convert.FromBase64String throws FormatException on text that is not valid
                // base64. That exception lands in the catch below and yields an empty list.
                str = KCommon.ConvertToBase64String(str);
                byte[] bData = Convert.FromBase64String(str);

                int iOffset = 0;
                // Assumes a whole number of 60-byte records; a short tail makes Array.Copy throw,
                // and the records read so far are kept.
                while (iOffset < bData.Length)
                {
                    // One pass parses one record, in the same field order and at the same offsets
                    // that GenerateTemplate writes.
                    Template tmp = new Template();
                    byte[] temp;
                    string temps;

                    temp = new byte[16];
                    Array.Copy(bData, iOffset, temp, 0, 16);
                    iOffset += 16;
                    // The bytes are decoded as ASCII. String.Trim removes whitespace but not NUL
                    // characters, so any zero padding is still present when the string is passed
                    // to ClearStringWhichConvertedFromByteArray.
                    temps = System.Text.Encoding.ASCII.GetString(temp).Trim();
                    temps = KCommon.ClearStringWhichConvertedFromByteArray(temps);
                    tmp.SiteName = temps;

                    temp = new byte[16];
                    Array.Copy(bData, iOffset, temp, 0, 16);
                    iOffset += 16;
                    temps = System.Text.Encoding.ASCII.GetString(temp).Trim();
                    temps = KCommon.ClearStringWhichConvertedFromByteArray(temps);
                    tmp.DeviceName = temps;

                    temp = new byte[16];
                    Array.Copy(bData, iOffset, temp, 0, 16);
                    iOffset += 16;
                    temps = System.Text.Encoding.ASCII.GetString(temp).Trim();
                    temps = KCommon.ClearStringWhichConvertedFromByteArray(temps);
                    tmp.BatteryTypeName = temps;

                    temp = new byte[2];
                    Array.Copy(bData, iOffset, temp, 0, 2);
                    iOffset += 2;
                    // The value is read back as a signed 16-bit number. A capacity of 40000
                    // written by GenerateTemplate returns as -25536.
                    tmp.Capacity = BitConverter.ToInt16(temp, 0);

                    temp = new byte[1];
                    Array.Copy(bData, iOffset, temp, 0, 1);
                    iOffset += 1;
                    // Single bytes come back as 0–255, matching the Convert.ToByte range on the
                    // write side.
                    tmp.DeviceId = temp[0];

                    temp = new byte[1];
                    Array.Copy(bData, iOffset, temp, 0, 1);
                    iOffset += 1;
                    tmp.BatterySeries = temp[0];

                    temp = new byte[2];
                    Array.Copy(bData, iOffset, temp, 0, 2);
                    iOffset += 2;
                    tmp.BatteryNum = BitConverter.ToInt16(temp, 0);


                    temp = new byte[2];
                    Array.Copy(bData, iOffset, temp, 0, 2);
                    iOffset += 2;
                    // Signed 16-bit, matching the Int16 narrowing in GenerateTemplate.
                    tmp.BatteryStartID = BitConverter.ToInt16(temp, 0);

                    //跳过reserved的4个字节
                    iOffset += 4;

                    // A record is added only after all its fields have been read, so a record cut
                    // short by an exception is never added.
                    r.Add(tmp);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed; the caller receives the records parsed so
                // far.
                Program.log.WriteException(ex.ToString());
            }

            return r;
        }
    }
}
