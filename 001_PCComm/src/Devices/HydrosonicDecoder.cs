/*
 * Parses one received meter frame into a HydrosonicReading. The serial comes from header bytes 4
 * to 7. Configuration byte 17 decides whether the data from offset 18 is encrypted; if it is,
 * EncodingRoutines.Decode tries the given keys before parsing, using the access byte at 14.
 * Parsing then walks the data with a moving offset, i_data, reading fixed records and then an
 * optional block whose contents are chosen by MSbyte flags. Any exception stops parsing and is
 * stored in DecodingError, keeping the fields already read.
 */
using Common.Converters;
using PCComm.Commons;
using System;
using System.Collections.Generic;
using System.Linq;
using static Common.Converters.PocketUtils;

namespace PCComm.Devices
{
    public static class HydrosonicDecoder
    {
        /// <summary>
        /// AES_Key is tried first, then a key from listaKluczy whose SensorNo equals the serial,
        /// then additionalKey and the zero-filled key that Decode adds. A reading object is always
        /// returned, never null.
        /// </summary>
        public static HydrosonicReading Decode(byte[] pakiet, byte[] AES_Key, AesKeysList listaKluczy, byte[] additionalKey)
        {
            HydrosonicReading hydrosonicReading = new HydrosonicReading();
            try
            {
                hydrosonicReading.Raw = pakiet;
                // Built from bytes 7, 6, 5 and 4 in that order, the reverse of how they sit in the
                // frame.
                hydrosonicReading.Serial = ByteToHexWithoutSpace(new byte[] { pakiet[7], pakiet[6], pakiet[5], pakiet[4] });
                // Data records start at 18, the encrypted part starts at 18, and the access byte
                // sits at 14.
                int i_data = 18;
                int i_encoded_data_start = 18;
                int i_acc_sekwencja = 14;
                // True when byte 17 has bits 0 and 2 set, bits 1, 2 and 3 set, or bits 0, 1 and 3
                // set. For example 0x05 passes the last test, while 0x01 or 0x03 pass none.
                if ((15 == (pakiet[17] & 15))
                    || (14 == (pakiet[17] & 14))
                    || (13 == (pakiet[17] & 13))
                    || (11 == (pakiet[17] & 11))
                    || (7 == (pakiet[17] & 7))
                    || (5 == (pakiet[17] & 5))) //to nie jest to samo co (1 == 1 & 1), bo ktora z cyferek moze byc security mode
                {
                    hydrosonicReading.Encoded = true;
                }

                if (hydrosonicReading.Encoded)
                {
                    // Decrypted data begins with the two 0x2F bytes that Decode checks, so the
                    // records start two bytes later, at 20.
                    i_data += 2; //jesli jest szyfrowany to dluzej
                    List<byte[]> kluczList = new List<byte[]>() { AES_Key };
                    // SingleOrDefault throws when two stored keys share this serial, and that
                    // exception ends up in DecodingError.
                    var klucz = listaKluczy.GetAll().SingleOrDefault(x => x.SensorNo == hydrosonicReading.Serial);
                    if (klucz != null) kluczList.Add(klucz.Key);

                    // On failure pakiet becomes empty and Decoded stays false, so IsOk below skips
                    // all parsing.
                    pakiet = EncodingRoutines.Decode(pakiet, i_encoded_data_start, i_acc_sekwencja, kluczList, additionalKey); //decode

                    if (pakiet.Any()) //jesli sie udalo
                    {
                        hydrosonicReading.Decoded = true;
                        hydrosonicReading.RawDecoded = pakiet; //zostaw zastaw oddekodowanych bajtow
                    }
                }

                // Parsing runs for plain frames and for encrypted frames that decrypted. After a
                // successful decode, pakiet holds the decrypted copy.
                if (hydrosonicReading.IsOk())
                {
                    //parsowanie dalej
                    var generation = " (0x" + PocketUtils.ByteToHexWithoutSpace(new byte[] { pakiet[8] }) + ")"; //Open Metering SYSTEM
                    // Byte 8 picks a label from this table, and values not listed get "Unknown".
                    // The bracketed byte text built above is appended in every case.
                    switch (pakiet[8])
                    {
                        case 0x88: generation = "Hydroconnect v1" + generation; break; //hydroconnect, backward compability
                        case 0xA2: generation = "HSTD-M1" + generation; break;
                        case 0xB1: generation = "HSNC-M1" + generation; break;
                        case 0xF4: generation = "HSTD-M1" + generation; break;
                        default: generation = "Unknown" + generation; break;
                    }
                    hydrosonicReading.Generation = generation;

                    //altes
                    var ms_byte = pakiet[15];
                    hydrosonicReading.State_emptyPipeStatus = (((128 & ms_byte) >> 7) == 1);
                    hydrosonicReading.State_reverseFlowStatus = (((64 & ms_byte) >> 6) == 1);
                    hydrosonicReading.State_freezingStatus = (((32 & ms_byte) >> 5) == 1);
                    hydrosonicReading.State_temporary = (((16 & ms_byte) >> 4) == 1);
                    hydrosonicReading.State_permanent = (((8 & ms_byte) >> 3) == 1);
                    hydrosonicReading.State_battery = (((4 & ms_byte) >> 2) == 1);
                    hydrosonicReading.State_hardware = (((2 & ms_byte) >> 1) == 1);



                    var kodF = (pakiet[11] == 0x20);

                    //Zapis pomiaru

                    //Aktualny czas
                    if ((pakiet[i_data + 0] == 0x06) && (pakiet[i_data + 1] == 0x6D))
                    {
                        hydrosonicReading.CurrentTime = DataCzas_13757(pakiet[2 + i_data], pakiet[3 + i_data], pakiet[4 + i_data], pakiet[5 + i_data], pakiet[6 + i_data], pakiet[7 + i_data]);
                        i_data += 8;
                    }

                    // Unit byte of the consumption record. It stays 0x13 when that record is
                    // absent, and it is passed on to the history conversion.
                    int jednostka_historii = 0x13; // 13 hex = 19

                    //zuzycie    
                    if ((pakiet[i_data + 0] == 0x0C) && ((pakiet[i_data + 1] == 0x13) || (pakiet[i_data + 1] == 0x14) || (pakiet[i_data + 1] == 0x15)))
                    {
                        jednostka_historii = pakiet[i_data + 1];
                        var consHex = ByteToHexWithoutSpace(new byte[] { pakiet[i_data + 5], pakiet[i_data + 4], pakiet[i_data + 3], pakiet[i_data + 2] });
                        var consDouble = Convert.ToDouble(consHex) / 1000;
                        if (jednostka_historii == 0x14) consDouble *= 10; //fix bug in wirelog
                        if (jednostka_historii == 0x15) consDouble *= 100;
                        hydrosonicReading.Consumption = consDouble;
                        i_data += 6;
                    }

                    //aktualny czas 
                    if ((pakiet[i_data + 0] == 0x04) && (pakiet[i_data + 1] == 0x6D))
                    {
                        // Shorter time record: four time bytes plus the two header bytes, 6 in
                        // all.
                        hydrosonicReading.CurrentTime = DataCzas_13757_TypeF(pakiet[2 + i_data], pakiet[3 + i_data], pakiet[4 + i_data], pakiet[5 + i_data]);
                        i_data += 6;
                    }

                    //opcjonalne DIB
                    if (pakiet[i_data + 0] == 0x0F)
                    {
                        i_data++; //to bedzie opcjonalne

                        //baterium - obecne zawsze
                        i_data++;
                        // The battery byte is written as a decimal percent string, so 87 gives
                        // "87%".
                        hydrosonicReading.BatteryPercentage = pakiet[i_data].ToString() + "%";

                        i_data++;
                        // Three error bytes, least significant first; for example 01 02 00 gives 1
                        // + 2*256 = 513.
                        hydrosonicReading.ErrorBits = (ulong)(pakiet[i_data]
                            + pakiet[1 + i_data] * 256
                            + pakiet[2 + i_data] * 256 * 256);
                        i_data += 3; //3 bajty

                        // This flag byte selects which optional fields follow. Every Present check
                        // below reads it, so it must be stored before them.
                        hydrosonicReading.MSbyte = pakiet[i_data];
                        i_data++; //1 bajt                

                        // The optional fields are read in a fixed order that is not the bit order:
                        // the reverse flow field (bit 1) comes before the 7 skipped bytes of bit
                        // 0. Reordering these checks shifts every later offset.
                        if (hydrosonicReading.reverseFlowFieldPresent())
                        {
                            //odczytujemy reverse flow niezaleznie od nastawu odczytu zuzycia wstecz (w zaistnialyc na licznku i wietrzonych bledach moze byc niewiarygodne)
                            var consHex = ByteToHexWithoutSpace(new byte[] { pakiet[2 + i_data], pakiet[1 + i_data], pakiet[0 + i_data] }); //po 3 bajty
                            // Three bytes, high byte first, parsed as a decimal string and divided
                            // by 1000, the same scheme as the main consumption.
                            hydrosonicReading.ReverseConsumption = Convert.ToDouble(consHex) / 1000; //zmiana na metry
                            i_data += 3; //3 bajty
                        }

                        if (hydrosonicReading.instantaneousFlowTemperaturesPresent())
                        {
                            i_data += 7;
                        }

                        if (hydrosonicReading.dateOfTheEmptyPipePresent()) //data na plomby, odczyt
                        {
                            DateTime plombadata;
                            // A date that does not convert leaves DateOfTheEmptyPipe at its
                            // default. The 3 bytes are skipped either way, so later fields stay
                            // aligned.
                            if (BCDytesToDate(pakiet[i_data], pakiet[i_data + 1], pakiet[i_data + 2], out plombadata))
                            {
                                hydrosonicReading.DateOfTheEmptyPipe = plombadata;
                            }
                            i_data += 3; //3 bajty
                        }

                        if (hydrosonicReading.leakageDatePresent())
                        {
                            DateTime data;
                            if (BCDytesToDate(pakiet[i_data], pakiet[i_data + 1], pakiet[i_data + 2], out data))
                            {
                                hydrosonicReading.LeakageDate = data;
                            }
                            i_data += 3; //3 bajty
                        }

                        if (hydrosonicReading.freezingDatePresent())
                        {
                            DateTime freezingDate;
                            if (BCDytesToDate(pakiet[i_data], pakiet[i_data + 1], pakiet[i_data + 2], out freezingDate))
                            {
                                hydrosonicReading.FreezingDate = freezingDate;
                            }
                            i_data += 3; //3 bajty
                        }

                        // Each memo day field is skipped as 5 bytes without being read.
                        if (hydrosonicReading.memoDay1Present())
                        {
                            i_data += 5;
                        }

                        if (hydrosonicReading.memoDay2Present())
                        {
                            i_data += 5;
                        }

                        // Twelve 3-byte values, January to December, 36 bytes in all. Each is
                        // converted with the unit byte from the consumption record.
                        if (hydrosonicReading.historyPresent())
                        {
                            hydrosonicReading.HistoryJanuary = historiaNaDouble(subArray(pakiet, (byte)i_data, 3), jednostka_historii);
                            i_data += 3; //3 bajty
                            hydrosonicReading.HistoryFebruary = historiaNaDouble(subArray(pakiet, (byte)i_data, 3), jednostka_historii);
                            i_data += 3; //3 bajty
                            hydrosonicReading.HistoryMarch = historiaNaDouble(subArray(pakiet, (byte)i_data, 3), jednostka_historii);
                            i_data += 3; //3 bajty
                            hydrosonicReading.HistoryApril = historiaNaDouble(subArray(pakiet, (byte)i_data, 3), jednostka_historii);
                            i_data += 3; //3 bajty
                            hydrosonicReading.HistoryMay = historiaNaDouble(subArray(pakiet, (byte)i_data, 3), jednostka_historii);
                            i_data += 3; //3 bajty
                            hydrosonicReading.HistoryJune = historiaNaDouble(subArray(pakiet, (byte)i_data, 3), jednostka_historii);
                            i_data += 3; //3 bajty
                            hydrosonicReading.HistoryJuly = historiaNaDouble(subArray(pakiet, (byte)i_data, 3), jednostka_historii);
                            i_data += 3; //3 bajty
                            hydrosonicReading.HistoryAugust = historiaNaDouble(subArray(pakiet, (byte)i_data, 3), jednostka_historii);
                            i_data += 3; //3 bajty
                            hydrosonicReading.HistorySeptember = historiaNaDouble(subArray(pakiet, (byte)i_data, 3), jednostka_historii);
                            i_data += 3; //3 bajty
                            hydrosonicReading.HistoryOctober = historiaNaDouble(subArray(pakiet, (byte)i_data, 3), jednostka_historii);
                            i_data += 3; //3 bajty
                            hydrosonicReading.HistoryNovember = historiaNaDouble(subArray(pakiet, (byte)i_data, 3), jednostka_historii);
                            i_data += 3; //3 bajty
                            hydrosonicReading.HistoryDecember = historiaNaDouble(subArray(pakiet, (byte)i_data, 3), jednostka_historii);
                            i_data += 3; //3 bajty
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Index errors on a short frame, number parse errors and key lookup errors all
                // land here. The reading is returned with the fields set before the failure and
                // the exception text in DecodingError.
                hydrosonicReading.DecodingError = ex.ToString();
                return hydrosonicReading;
            }
            return hydrosonicReading;
        }

    }
}
