/*
 * Turns one received radio frame, given as a text line, into the cells of row x of odczytyTab. The
 * only method takes the hex payload that starts at character 69. It chooses a decoder first by
 * PocketUtils.GetManufacturer and then by header byte 8, and decrypts through
 * EncodingRoutines.Decode or comm.Deszyfruj where the frame needs it. It then writes the reading,
 * alarm flags, fraud dates, module clock and monthly history. Form state steers it: trybSuperAdmin
 * and comm.trybProdukcyjny gate the visible type column, the chIgnoruj checkboxes mask alarm bits,
 * and comm.odczytane counts rows. A fixed series of row helpers finishes the OMS path, and any
 * exception marks the row "data error".
 */
using System;
using System.Windows.Forms;

using Common.Models;
using PCComm.Commons;

using Microsoft.VisualBasic.FileIO;

using Common;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Drawing.Imaging;
using Common.Converters;
using static PCComm.Commons.EncodingRoutines;
using static Common.Converters.PocketUtils;
using BMeters.Crypto;
using IwmTx5;

namespace PCComm
{
    public partial class frmMain : Form
    {

        /// <summary>
        /// Decodes element into row x and returns nothing; its result is the set of cells it
        /// writes. Characters 0-7 of element are used as the sensor number for key lookup,
        /// characters 47-65 hold the receive time, and characters 69 to the end hold the frame as
        /// hex, two characters per byte. So hex position 2n is frame byte n, and str index 16 is
        /// byte 8. x must be a valid row index of odczytyTab.
        /// </summary>
        private void przypiszPojedynczyOdczytDoListy(string element, int x)
        {
            // Byte indexes and substrings below are read without length checks. A frame shorter
            // than its branch expects, or a field that does not parse, raises an exception that
            // ends in the catch at the bottom. Cells already written by this call keep their new
            // values.
            try
            {
                //"09.04.2016 15:54:25 ID:    10010530 ER:098500830000 mb:1,01 ERR:00100133 Pojemność graniczna:40 Nmin:1 Qmax:15 CRC( rx:0x74 - calc:0x74 )"
                byte[] b = PocketUtils.HexToByte(element.Substring(69, element.Length - 69));
                // GetManufacturer looks at the raw bytes before any decryption. The three named
                // manufacturers get short fixed-layout decoders. Every other frame falls through
                // to the final else, which holds the OMS decoder and the common finishing steps.
                Manufacturer manufacturer = PocketUtils.GetManufacturer(b);
                // ---- Engelmann
                if (manufacturer == Manufacturer.Engelmann)
                {
                    // In this branch the module clock is four bytes at b[27]..b[30] and is stored
                    // as text in the yyyy.MM.dd HH:mm:ss form.
                    DateTime dt = DataCzas_13757_TypeF(b[27], b[28], b[29], b[30]);
                    odczytyTab.Rows[x][colOdczytyCzasWModule] = dt.ToString("yyyy.MM.dd HH:mm:ss");

                    // The volume is four bytes little-endian from b[33], divided by 1000. Example:
                    // 10 27 00 00 is 0x2710 = 10000, which gives 10.0. The full value goes to
                    // colOdczytyLitry_fullValue and the value passed through ZaokraglWskazanie
                    // goes to colOdczytyM3.
                    double M = (b[33] + b[34] * 256 + b[35] * 65536 + b[36] * 16777216) / 1000.0;
                    // The visible type column is filled only in super-admin or production mode.
                    // colOdczytyHiddenRev gets the name in every mode, so the hidden column always
                    // holds the decoder that produced the row.
                    if (trybSuperAdmin || comm.trybProdukcyjny) odczytyTab.Rows[x][colOdczytyRev] = "Engelmann";
                    odczytyTab.Rows[x][colOdczytyHiddenRev] = "Engelmann";
                    odczytyTab.Rows[x][colOdczytyLitry_fullValue] = M.ToString();
                    odczytyTab.Rows[x][colOdczytyM3] = ZaokraglWskazanie(M, 2, 2);
                    // The 19 characters from position 47 of element are copied as text, without
                    // parsing, into the read-time column.
                    odczytyTab.Rows[x][colOdczytyCzasOdczytu] = element.Substring(47, 19);

                    // All flag columns are set to "0" and SetOpenAlarm is called with no open
                    // alarm before the status byte is read. A row filled again from a new frame
                    // therefore drops flags left by an earlier frame, and only a set bit below
                    // raises them again.
                    odczytyTab.Rows[x][colOdczytyAlarmy] = "0";
                    odczytyTab.Rows[x][colOdczytyQmax] = "0";
                    odczytyTab.Rows[x][colOdczytyWsteczny] = "0";
                    odczytyTab.Rows[x][colOdczytyMagnes] = "0";
                    odczytyTab.Rows[x][colOdczytyOptyka] = "0";
                    SetOpenAlarm(x, false, false);
                    odczytyTab.Rows[x][colOdczytyBateria] = "0";

                    // The alarm count is the number of the four low bits of b[20] (0x08, 0x04, 0x02
                    // and 0x01) that are set.
                    byte bajt20 = b[20];
                    byte bajt20bit3 = (byte)((0x08 & bajt20) / 0x08);
                    byte bajt20bit2 = (byte)((0x04 & bajt20) / 0x04);
                    byte bajt20bit1 = (byte)((0x02 & bajt20) / 0x02);
                    byte bajt20bit0 = (byte)((0x01 & bajt20) / 0x01);
                    // Example: b[20] = 0x05 sets bits 0 and 2, so colOdczytyAlarmy becomes 2,
                    // colOdczytyMagnes "1", and colOdczytyUwagi "ERR:" followed by the byte in
                    // hex. Bits 4 to 7 of b[20] are never tested here.
                    if (bajt20bit0 != 0 || bajt20bit1 != 0 || bajt20bit2 != 0 || bajt20bit3 != 0)
                    {
                        odczytyTab.Rows[x][colOdczytyAlarmy] = (bajt20bit0 + bajt20bit1 + bajt20bit2 + bajt20bit3);
                        odczytyTab.Rows[x][colOdczytyMagnes] = "1";
                        odczytyTab.Rows[x][colOdczytyUwagi] = "ERR:" + PocketUtils.ByteToHexWithoutSpace(new byte[] { b[20] });
                    }
                }
                // ---- FlowDisplay
                else if (manufacturer == Manufacturer.FlowDisplay)
                {
                    // This branch writes no module clock and no reading unless the marker test
                    // below succeeds. It fills the same header columns and resets the same flags
                    // as the previous branch.
                    if (trybSuperAdmin || comm.trybProdukcyjny) odczytyTab.Rows[x][colOdczytyRev] = "FlowDisplay";
                    odczytyTab.Rows[x][colOdczytyHiddenRev] = "FlowDisplay";
                    odczytyTab.Rows[x][colOdczytyCzasOdczytu] = element.Substring(47, 19);

                    odczytyTab.Rows[x][colOdczytyAlarmy] = "0";
                    odczytyTab.Rows[x][colOdczytyQmax] = "0";
                    odczytyTab.Rows[x][colOdczytyWsteczny] = "0";
                    odczytyTab.Rows[x][colOdczytyMagnes] = "0";
                    odczytyTab.Rows[x][colOdczytyOptyka] = "0";
                    SetOpenAlarm(x, false, false);
                    odczytyTab.Rows[x][colOdczytyBateria] = "0";

                    // All eight bits of b[12] are counted here, not just the low four. Example:
                    // b[12] = 0x81 gives wa = 2, so the row gets 2 alarms, colOdczytyMagnes "1",
                    // and a remark made of "ERR: 0x" plus the byte in hex. b[12] = 0 leaves the
                    // values reset above.
                    byte bajt12 = b[12];
                    byte bajt12bit7 = (byte)((0x80 & bajt12) / 0x80);
                    byte bajt12bit6 = (byte)((0x40 & bajt12) / 0x40);
                    byte bajt12bit5 = (byte)((0x20 & bajt12) / 0x20);
                    byte bajt12bit4 = (byte)((0x10 & bajt12) / 0x10);
                    byte bajt12bit3 = (byte)((0x08 & bajt12) / 0x08);
                    byte bajt12bit2 = (byte)((0x04 & bajt12) / 0x04);
                    byte bajt12bit1 = (byte)((0x02 & bajt12) / 0x02);
                    byte bajt12bit0 = (byte)((0x01 & bajt12) / 0x01);
                    int wa = bajt12bit0 + bajt12bit1 + bajt12bit2 + bajt12bit3 + bajt12bit4 + bajt12bit5 + bajt12bit6 + bajt12bit7;
                    if (wa > 0)
                    {
                        odczytyTab.Rows[x][colOdczytyAlarmy] = wa;
                        odczytyTab.Rows[x][colOdczytyMagnes] = "1";
                        odczytyTab.Rows[x][colOdczytyUwagi] = "ERR: 0x" + PocketUtils.ByteToHexWithoutSpace(new byte[] { bajt12 });
                    }

                    // The volume is read only when bytes 15 and 16 are both 0x2F and byte 17 is 4.
                    // Otherwise the reading columns keep whatever they held, while the flags above
                    // are still written.
                    if (b[15] == 0x2F && b[16] == 0x2F)
                    {
                        if (b[17] == 4)
                        {
                            // b[18] chooses the scale factor: 20 gives 10, 21 gives 100, 22 gives
                            // 1000, and any other value keeps 1.
                            var mul = 1d;
                            if (b[18] == 20) { mul = 10d; }
                            else if (b[18] == 21) { mul = 100d; }
                            else if (b[18] == 22) { mul = 1000d; }

                            // Example: b[19..22] = 39 30 00 00 is 12345. With b[18] = 20 that
                            // gives 12345 * 10 / 1000 = 123.45.
                            double M = (b[19] + b[20] * 256 + b[21] * 65536 + b[22] * 16777216) * mul / 1000.0;
                            odczytyTab.Rows[x][colOdczytyLitry_fullValue] = M.ToString();
                            odczytyTab.Rows[x][colOdczytyM3] = ZaokraglWskazanie(M, 2, 2);
                        }
                    }
                }
                // ---- na razie tylko amber
                else if (manufacturer == Manufacturer.Amber)
                {
                    // This branch takes the volume from the text of element rather than from the
                    // bytes, then resets the flags without decoding any status bits.
                    if (trybSuperAdmin || comm.trybProdukcyjny) odczytyTab.Rows[x][colOdczytyRev] = "Amber";
                    odczytyTab.Rows[x][colOdczytyHiddenRev] = "Amber";
                    //"09.04.2016 15:54:25 ID: 52008005 ER:0988 00010000 mb:1,01 ERR:02 071920090401 Pojemność graniczna:40 Nmin:1 Qmax:15 CRC( rx:0x74 - calc:0x74 )"
                    string L = element.Substring(32, 12);
                    double M = Convert.ToDouble(L) / 1000.0;
                    odczytyTab.Rows[x][colOdczytyLitry_fullValue] = M.ToString();
                    odczytyTab.Rows[x][colOdczytyM3] = ZaokraglWskazanie(M, 2, 2);
                    odczytyTab.Rows[x][colOdczytyCzasOdczytu] = element.Substring(47, 19);

                    // No status bits are decoded for this type, so every flag column stays "0" and
                    // SetOpenAlarm always gets no alarm.
                    odczytyTab.Rows[x][colOdczytyAlarmy] = "0";
                    odczytyTab.Rows[x][colOdczytyQmax] = "0";
                    odczytyTab.Rows[x][colOdczytyWsteczny] = "0";
                    odczytyTab.Rows[x][colOdczytyMagnes] = "0";
                    odczytyTab.Rows[x][colOdczytyOptyka] = "0";
                    SetOpenAlarm(x, false, false);
                    odczytyTab.Rows[x][colOdczytyBateria] = "0";
                }
                // ---- OMS i IWM
                else
                {
                    // The decoders from here on collect dated events into this list. It reaches
                    // SetFraudsInformation only on a successful decode; the early return for byte
                    // 8 = 0x19 hands it to ProcessHydrosonicM1 by ref instead.
                    var fraudInformation = new List<FraudInformation>();

                    // deszyfrowane holds six bytes as twelve hex characters. Characters 2-3 are
                    // the unit code and characters 4-11 are the reading bytes, least significant
                    // first. Every reading parse below depends on this layout.
                    string deszyfrowane = "";
                    // is_magneto is raised by the status-bit branches and is passed to
                    // SetOpenAlarm after decoding.
                    bool is_magneto = false;

                    // szyfrowany turns false only on the non-OMS path, when the decrypted text
                    // starts with FFFF. odczytano turns false when Decode returns an empty array.
                    // Either one sends the row to the "encrypted" text instead of decoding.
                    bool szyfrowany = true;
                    bool odczytano = true;
                    bool is_oms = false;
                    // indeksBajtuAlarmow is the status byte index for the two branches that handle
                    // akronim 0x17 and 0x1E. It starts at 12 and moves to 15 for the combo layouts
                    // below. Unlike the other indexes it does not include typ_styczen_offset.
                    int indeksBajtuAlarmow = 12;
                    // nowe
                    bool is_hydrodigit_combo = false;
                    bool is_hydrosonic_combo = false;

                    // typ_styczen_offset is added to almost every fixed byte index later on. It
                    // starts at 0. It becomes -2 for frames whose payload needs no decryption, and
                    // 3 (or 1) for the 0x8C combo layout. The per-type branches then add to it or
                    // subtract from it as they step over optional fields.
                    int typ_styczen_offset = 0; // używane, gdy musimy przyspieszyć indexowanie bajtu wskazań
                    // szyfrowane
                    // ostatnie Akronim, typ id urządzenia, wersja id urządzenia
                    if ((b[8] == 0x0A || b[8] == 0x12 || b[8] == 0x13 || b[8] == 0x14 || b[8] == 0x15 || b[8] == 0x17 || b[8] == 0x18 || b[8] == 0x19) || b[8] == 0x1E)
                    {
                        // Byte 8 matched one of the listed header values, so the frame is decoded
                        // as OMS. Decryption starts at byte 15 unless a combo layout moves it to
                        // 18.
                        is_oms = true;
                        //nowe
                        var poczatekSzyfrowanych = 15;
                        // Both indexes are passed to EncodingRoutines.Decode. The
                        // two combo layouts raise both of them by 3.
                        var indeksAcc = 11;
                        // checkSensorKey decides whether Decode is called at all. The checks below
                        // clear it for frames whose payload can be read as it is.
                        var checkSensorKey = true;

                        if (b[8] == 0x19) // TX1 OMS HYDROSONIC M sone
                        {
                            // This frame type has its own decoder and the method returns at once.
                            // None of the later steps in this method run for it: no reading parse,
                            // no clock or fraud handling, no hiding, no street filter and no
                            // new-read mark.
                            ProcessHydrosonicM1(element, x, ref fraudInformation);
                            return;
                        }
                        else if (b[8] == 0x18) // TX3 OMS HYDROSONIC COMBO
                        {
                            // This layout keeps typ_styczen_offset at 0 but moves the start of
                            // decryption to byte 18 and the index passed as indeksAcc to 14.
                            is_hydrosonic_combo = true;
                            poczatekSzyfrowanych = 18;
                            indeksAcc = 14;
                        }

                        // For types 0x17 and 0x1E with b[10] = 0x8C, every index moves by three
                        // bytes, and the status byte is looked up at 15 when no decryption is
                        // needed.
                        if ((b[8] == 0x17 || b[8] == 0x1E) && b[10] == 0x8C)//LZ7 combo  //0x8c is an int of HC value. it means that we have hydrodigit combo meter
                        {
                            is_hydrodigit_combo = true;
                            typ_styczen_offset = 3;
                            poczatekSzyfrowanych = 18;
                            indeksAcc = 14;
                            // When the low nibble of b[17] is zero, Decode is skipped.
                            // deszyfrowane is then taken straight from bytes 18-23, and
                            // typ_styczen_offset drops from 3 to 1.
                            checkSensorKey = (b[17] & 0x0F) != 0;

                            if (!checkSensorKey)
                            {
                                // These six plain bytes fill deszyfrowane for the combo branch.
                                // That branch later rebuilds deszyfrowane from its own record
                                // position anyway.
                                deszyfrowane = PocketUtils.ByteToHexWithoutSpace(PocketUtils.subArray(b, 18, 6));
                                typ_styczen_offset -= 2;
                                indeksBajtuAlarmow = 15;
                            }
                        }
                        else if ((b[8] != 0x18 && (b[14] & 0x0F) == 0) || (b[8] == 0x18 && (b[17] == 0x00 || b[17] == 0x20)))
                        {
                            // For the other OMS types, a zero low nibble in b[14] skips Decode.
                            // For type 0x18, b[17] = 0x00 or 0x20 skips it. With the offset at -2,
                            // deszyfrowane comes from bytes 15-20 instead of 17-22.
                            checkSensorKey = false;
                            typ_styczen_offset = -2;
                            deszyfrowane = PocketUtils.ByteToHexWithoutSpace(PocketUtils.subArray(b, 17 + typ_styczen_offset, 6));
                        }

                        if (checkSensorKey) // jest szyfrowany kluczem produkcyjnym
                        {
                            // Decode tries the production key comm.AES_Key first. It also tries
                            // the key from comm.ListaKluczy whose SensorNo equals the first eight
                            // characters of element, if there is one. SingleOrDefault throws if
                            // two entries share a sensor number, and that ends in the catch.
                            var sensorKeys = new List<byte[]> { comm.AES_Key };

                            // The lookup compares against the first eight characters of element. A
                            // sensor with no entry is tried with the production key alone.
                            var key = comm.ListaKluczy.GetAll().SingleOrDefault(y => y.SensorNo == element.Substring(0, 8));
                            if (key != null)
                            {
                                sensorKeys.Add(key.Key);
                            }

                            // b is replaced by the output of Decode, and from here on the branches
                            // read the decrypted array. str, akronim and idTyp still come from the
                            // original hex text. An empty result is treated as a failed decode.
                            b = EncodingRoutines.Decode(b, poczatekSzyfrowanych, indeksAcc, sensorKeys, comm.BmetersCryptoHansaB);
                            odczytano = b.Any();
                            if (odczytano)
                            {
                                // For the two combo layouts, deszyfrowane is filled inside their
                                // own branches. For all other types it is taken here from bytes
                                // 17-22, shifted by the offset.
                                if (!is_hydrosonic_combo && !is_hydrodigit_combo)
                                    deszyfrowane = PocketUtils.ByteToHexWithoutSpace(PocketUtils.subArray(b, 17 + typ_styczen_offset, 6)); // 18
                            }
                        }
                    }
                    else // na razie dla licznikow ktore nie sa OMS i IWM - ponioważ są jeszcze bujne programy do inkasa to muszę zmienić bajty i jedyna różnica jest w magnesie - wtf
                    {
                        // The non-OMS path works on the text of element. If the hex pair at
                        // character 97 is not zero, comm.Deszyfruj gets the pair at 91 followed by
                        // the twelve characters at 99. If it is zero, those twelve characters are
                        // used as they are. b is never decrypted on this path, so later branches
                        // read raw bytes.
                        is_oms = false;
                        // Convert.ToByte with base 16 throws on a pair that is not hex, and the
                        // catch then writes "data error".
                        byte bajt29 = Convert.ToByte(element.Substring(97, 2), 16);
                        if (bajt29 != 0)
                        {
                            deszyfrowane = comm.Deszyfruj(element.Substring(91, 2) + element.Substring(99, 12));
                        }
                        else
                        {
                            deszyfrowane = element.Substring(99, 12);
                        }
                        // Spaces are removed before the FFFF test and before the fixed-position
                        // substrings that the reading parse takes from deszyfrowane.
                        deszyfrowane = deszyfrowane.Replace(" ", "");
                        if (deszyfrowane.Substring(0, 4).CompareTo("FFFF") == 0) szyfrowany = false;
                    }

                    // Both operands are plain bools, so & gives the same result as && here.
                    // Decoding continues only when the payload is readable and any decryption gave
                    // bytes.
                    if (szyfrowany & odczytano)
                    {
                        // str is the original hex text, and each byte is two characters.
                        // Characters 16-17 give akronim (byte 8), 20-21 give idTyp (byte 10),
                        // 24-25 give status byte 12, 44-45 give byte 22, and 46 onward give bytes
                        // 23 and later.
                        var str = element.Substring(69, element.Length - 69);
                        var akronim = PocketUtils.HexToByte(str.Substring(16, 2))[0];
                        var idTyp = PocketUtils.HexToByte(str.Substring(20, 2))[0];
                        // magic_number defaults to 19, which is 0x13, the unit code for a
                        // multiplier of 1. Only the reading parses overwrite it, so the 0x18
                        // branch passes 19 to historiaNaString.
                        byte magic_number = 19;
                        // M is the reading multiplier and stays 1 unless a unit code is parsed.
                        // Several branches later multiply their back-flow counter by it, so it
                        // must be set before those branches run.
                        double M = 1;

                        // comm.odczytane goes up only when colOdczytyM3 of this row is null before
                        // this frame writes it, so a row that already has a reading is not counted
                        // a second time.
                        if (odczytyTab.Rows[x][colOdczytyM3] == null)
                        {
                            ++comm.odczytane;
                        }

                        // All types except 0x18 and the 0x8C combo take their main reading from
                        // deszyfrowane here. The 0x17 branch parses it again from its own record.
                        if (akronim != 0x18 && !is_hydrodigit_combo)
                        {
                            string sMeterReading = deszyfrowane.Substring(10, 2) + deszyfrowane.Substring(8, 2) + deszyfrowane.Substring(6, 2) + deszyfrowane.Substring(4, 2);
                            double reading = Convert.ToDouble(sMeterReading) / 1000;
                            magic_number = Convert.ToByte(deszyfrowane.Substring(2, 2), 16);
                            // Unit codes 0x13, 0x14, 0x15 and 0x16 give multipliers 1, 10, 100 and
                            // 1000. Any other code also gives 1000.
                            if (magic_number == 0x13)
                            {
                                M = 1;
                            }
                            else if (magic_number == 0x14)
                            {
                                M = 10;
                            }
                            else if (magic_number == 0x15)
                            {
                                M = 100;
                            }
                            else if (magic_number == 0x16)
                            {
                                M = 1000;
                            }
                            else
                            {
                                M = 1000;
                            }
                            reading *= M;

                            odczytyTab.Rows[x][colOdczytyLitry_fullValue] = reading.ToString();
                            odczytyTab.Rows[x][colOdczytyM3] = ZaokraglWskazanie(reading, 2, 2);
                        }
                        // These helpers run before any per-type branch. They see the reading
                        // written above but none of the flags, dates or history that the branches
                        // write next.
                        OznaczOdstepCzasu(element, x);
                        OznaczOMS(x, is_oms);

                        WyczyscPolaPrzedPrzypisaniem(x);

                        // hh is added to the visible type name. For example, b[8] = 0x17 adds "
                        // (0x17)". It reads b after any decryption.
                        var hh = " (0x" + PocketUtils.ByteToHexWithoutSpace(new byte[] { b[8] }) + ")";

                        // Handles akronim 0x17 when idTyp is not 0x8C. On entry typ_styczen_offset
                        // is 0 after decryption, or -2 when decryption was skipped. After adding
                        // 17, the record therefore starts at byte 17 or 15.
                        if (akronim == 0x17 && !(idTyp == 0x8C))
                        {
                            if (trybSuperAdmin || comm.trybProdukcyjny) odczytyTab.Rows[x][colOdczytyRev] = "Hydrodigit" + hh;
                            odczytyTab.Rows[x][colOdczytyHiddenRev] = "Hydrodigit Combo";

                            //zaleznie od typu protokolu
                            typ_styczen_offset += 17;
                            // A 0x06 at the record start makes the code step over eight bytes and
                            // read the status byte at 15 instead of 12.
                            if (b[typ_styczen_offset] == 0x06)
                            {
                                typ_styczen_offset += 8;
                                indeksBajtuAlarmow = 15;
                            }

                            // Six bytes at the current offset form the record: the unit code in
                            // byte 1 and the reading in bytes 2-5. They are parsed exactly as
                            // above, overwriting the earlier reading.
                            var bT277Zegar = new byte[0x06];
                            Array.Copy(b, typ_styczen_offset, bT277Zegar, 0, 0x06);
                            deszyfrowane = PocketUtils.ByteToHexWithoutSpace(bT277Zegar);

                            string sMeterReading = deszyfrowane.Substring(10, 2) + deszyfrowane.Substring(8, 2) + deszyfrowane.Substring(6, 2) + deszyfrowane.Substring(4, 2); ;
                            double reading = Convert.ToDouble(sMeterReading) / 1000;
                            //czy to co nizej poniżej to jakaś macierz, czy kurwa co?
                            magic_number = Convert.ToByte(deszyfrowane.Substring(2, 2), 16);
                            if (magic_number == 0x13)
                            {
                                M = 1;
                            }
                            else if (magic_number == 0x14)
                            {
                                M = 10;
                            }
                            else if (magic_number == 0x15)
                            {
                                M = 100;
                            }
                            else if (magic_number == 0x16)
                            {
                                M = 1000;
                            }
                            else
                            {
                                M = 1000;
                            }
                            reading *= M;

                            odczytyTab.Rows[x][colOdczytyLitry_fullValue] = reading.ToString();
                            odczytyTab.Rows[x][colOdczytyM3] = ZaokraglWskazanie(reading, 2, 2);
                            typ_styczen_offset += 6; // pomijam wskazania zegara
                            // Status bits in this layout: bit 5 gives Q, bits 0 and 1 both set
                            // give L, and bit 4 gives B, joined with commas. Example: 0x23 gives
                            // "Q,L". Bits 6 and 7 choose the back-flow text, and bit 2 sets the
                            // battery flag.
                            byte alarm_bajt = b[indeksBajtuAlarmow];
                            byte bajt0bit7 = (byte)((0x80 & alarm_bajt) / 0x80);
                            byte bajt0bit6 = (byte)((0x40 & alarm_bajt) / 0x40);
                            byte bajt0bit5 = (byte)((0x20 & alarm_bajt) / 0x20);
                            byte bajt0bit4 = (byte)((0x10 & alarm_bajt) / 0x10);
                            byte bajt0bit2 = (byte)((0x04 & alarm_bajt) / 0x04);
                            bool bajt0bit10 = (byte)(0x03 & alarm_bajt) == 0x03;
                            List<string> alarms = new List<string>();
                            if (bajt0bit5 == 1) alarms.Add("Q");
                            if (bajt0bit10) alarms.Add("L");
                            if (bajt0bit4 == 1) alarms.Add("B");
                            if (alarms.Count > 0) odczytyTab.Rows[x][colOdczytyQmax] = string.Join(",", alarms);
                            if (bajt0bit6 == 1 && bajt0bit7 == 0)
                            {
                                odczytyTab.Rows[x][colOdczytyWsteczny] = "1";
                            }
                            else if (bajt0bit6 == 1 && bajt0bit7 == 1)
                            {
                                odczytyTab.Rows[x][colOdczytyWsteczny] = "1, " + ed("langWrongInstallation");
                            }
                            else if (bajt0bit6 == 0 && bajt0bit7 == 1)
                            {
                                odczytyTab.Rows[x][colOdczytyWsteczny] = ed("langWrongInstallation");
                            }

                            if (bajt0bit2 == 1)
                            {
                                odczytyTab.Rows[x][colOdczytyBateria] = "1";
                            }
                           

                            // An optional clock block starts with 0x04. Its four date bytes begin
                            // two bytes after the marker, and the block takes six bytes. Without
                            // it the offset stays where it is, so the 0x0F test looks at the same
                            // byte.
                            if (b[typ_styczen_offset] == 0x04) // np. 2F2F0428153414010F...
                            {
                                DateTime dt = PocketUtils.DataCzas_13757_TypeF(b[2 + typ_styczen_offset], b[3 + typ_styczen_offset], b[4 + typ_styczen_offset], b[5 + typ_styczen_offset]);
                                odczytyTab.Rows[x][colOdczytyCzasWModule] = dt.ToString("yyyy.MM.dd HH:mm:ss");
                                typ_styczen_offset += 6;
                            }

                            // After the 0x0F marker, PF_INFO says which optional fields follow,
                            // always in bit order 0 to 7. Each present field is read at the
                            // running offset and then stepped over, so an absent field takes no
                            // room. Example: marker at 29, PF_INFO at 30, voltage at 31, back-flow
                            // counter at 32-35, next field at 36.
                            if (b[typ_styczen_offset] == 0x0F) // np. 48 0F ED21 0000 0000 0008 3E49 3320 3416 FFFF
                            {
                                typ_styczen_offset++;
                                byte PF_INFO = b[typ_styczen_offset];
                                bool PF_INFO_bit0 = (byte)(0x01 & PF_INFO) == 0x01;
                                bool PF_INFO_bit1 = (byte)(0x02 & PF_INFO) == 0x02;
                                bool PF_INFO_bit2 = (byte)(0x04 & PF_INFO) == 0x04;
                                bool PF_INFO_bit3 = (byte)(0x08 & PF_INFO) == 0x08;
                                bool PF_INFO_bit4 = (byte)(0x10 & PF_INFO) == 0x10;
                                bool PF_INFO_bit5 = (byte)(0x20 & PF_INFO) == 0x20;
                                bool PF_INFO_bit6 = (byte)(0x40 & PF_INFO) == 0x40;
                                bool PF_INFO_bit7 = (byte)(0x80 & PF_INFO) == 0x80;
                                typ_styczen_offset++;

                                if (PF_INFO_bit0)
                                {
                                    // Bit 0 is one voltage byte. It is stored as its decimal
                                    // number only when it is not zero.
                                    byte tmp = (byte)(b[typ_styczen_offset] & 0xFF);
                                    if (tmp > 0)
                                    {
                                        odczytyTab.Rows[x][colOdczytyNapiecie] = tmp.ToString();
                                    };
                                    typ_styczen_offset++;
                                }
                                if (PF_INFO_bit1)
                                {
                                    // Bit 1 is a four-byte little-endian back-flow counter,
                                    // divided by 1000 and multiplied by M from the unit code.
                                    // Example: 10 27 00 00 with M = 10 gives 100.
                                    var licznik_wsteczny = (b[typ_styczen_offset] + b[1 + typ_styczen_offset] * 256 + b[2 + typ_styczen_offset] * 65536 + b[3 + typ_styczen_offset] * 16777216) / 1000.0;
                                    odczytyTab.Rows[x][colOdczytyLitryWsteczne] = (M * licznik_wsteczny).ToString();
                                    typ_styczen_offset += 4;
                                }
                                if (PF_INFO_bit2)
                                {
                                    // Bit 2 is a three-byte event date, used only when none of its
                                    // bytes is 0x00 or 0xFF. The offset is cast to byte for
                                    // subArray, so it must stay below 256.
                                    var bajt = subArray(b, (byte)typ_styczen_offset, 3);
                                    if (bajt[0] != 0 && bajt[1] != 0 && bajt[2] != 0 && bajt[0] != 0xFF && bajt[1] != 0xFF && bajt[2] != 0xFF)
                                    {
                                        // bajt6 keeps the high nibble of the middle byte for the
                                        // event bits, and the middle byte is masked with 0x1F for
                                        // the month. The year, month and day parts are the hex
                                        // digits of bytes 2, 1 and 0. Example: 15 72 24 gives the
                                        // parts 24, 12 and 15 with bajt6 = 0x70, so both a
                                        // Magnetic and a BackFlow entry are added.
                                        byte bajt6 = (byte)(((bajt[1] / 16) * 16));
                                        bajt[1] = (byte)(bajt[1] & 0x1F);
                                        string data = "20" + dodajZero(Convert.ToString(bajt[2], 16)) + "." + dodajZero(Convert.ToString(bajt[1], 16)) + "." + dodajZero(Convert.ToString(bajt[0], 16)) + " ";
                                        byte bajt6bit6 = (byte)((0x40 & bajt6) / 0x40);
                                        byte bajt6bit5 = (byte)((0x20 & bajt6) / 0x20);
                                        if (bajt6bit6 == 1) fraudInformation.Add(new FraudInformation(FraudType.Magnetic, data));
                                        if (bajt6bit5 == 1) fraudInformation.Add(new FraudInformation(FraudType.BackFlow, data));
                                    };
                                    typ_styczen_offset += 3;
                                }
                                if (PF_INFO_bit3)
                                {
                                    var bajt = subArray(b, (byte)typ_styczen_offset, 3);
                                    if (bajt[0] != 0xFF && bajt[1] != 0xFF && bajt[2] != 0xFF && bajt[0] != 0 && bajt[1] != 0 && bajt[2] != 0)
                                    {
                                        // Bit 3 is the months back-flow date, with the same
                                        // validity test. "s" is added when status bits 0 and 1 are
                                        // not both set.
                                        string data = "20" + dodajZero(Convert.ToString(bajt[2], 16)) + "." + dodajZero(Convert.ToString(bajt[1], 16)) + "." + dodajZero(Convert.ToString(bajt[0], 16));
                                        fraudInformation.Add(new FraudInformation(FraudType.MonthsBackFlow, data + (bajt0bit10 ? "" : "s")));
                                    }
                                    typ_styczen_offset += 3;
                                }
                                if (PF_INFO_bit4)
                                {
                                    var bajt = subArray(b, (byte)typ_styczen_offset, 3);
                                    if (bajt[0] != 0xFF && bajt[1] != 0xFF && bajt[2] != 0xFF && bajt[0] != 0 && bajt[1] != 0 && bajt[2] != 0)
                                    {
                                        string data = "20" + dodajZero(Convert.ToString(bajt[2], 16)) + "." + dodajZero(Convert.ToString(bajt[1], 16)) + "." + dodajZero(Convert.ToString(bajt[0], 16)) + " ";
                                        // Bit 4 is a temperature event date, with the same byte
                                        // order and validity test as the other dates.
                                        fraudInformation.Add(new FraudInformation(FraudType.Temperature, data));
                                    }
                                    typ_styczen_offset += 3;
                                }
                                if (PF_INFO_bit5)
                                {
                                    // Bits 5 and 6 are five-byte fields. They are stepped over
                                    // without being read, and they must still be counted for the
                                    // history that follows.
                                    typ_styczen_offset += 5;
                                }
                                if (PF_INFO_bit6)
                                {
                                    typ_styczen_offset += 5;
                                }
                                if (PF_INFO_bit7)
                                {
                                    // Bit 7 is twelve three-byte history values, turned into text
                                    // by historiaNaString with the unit code. Value i goes to the
                                    // column i * 2 after colOdczytyStyczen, and its full value to
                                    // the same step after colOdczytyStyczen_fullValue, so both
                                    // column sets must stay two apart.
                                    for (int i = 0; i < 12; ++i)
                                    {
                                        // The start of each entry is cast to byte, so the entries
                                        // must lie in the first 256 bytes of the frame.
                                        string sReading = historiaNaString(subArray(b, (byte)((i * 3) + typ_styczen_offset), 3), magic_number);
                                        odczytyTab.Rows[x][colOdczytyStyczen + i * 2] = ZaokraglWskazanie(Convert.ToDouble(sReading), 2, 1);
                                        odczytyTab.Rows[x][colOdczytyStyczen_fullValue + i * 2] = sReading;
                                    }
                                    typ_styczen_offset += 36;
                                }
                            }
                        }
                        else if ((akronim == 0x1E || akronim == 0x17) && idTyp == 0x8C) // hydrodigit combo
                        {
                            // Handles the 0x8C combo layout. On entry typ_styczen_offset is 3
                            // after decryption, or 1 when decryption was skipped, so after adding
                            // 17 the record starts at byte 20 or 18. This is the same three-byte
                            // shift that moved decryption from 15 to 18.
                            if (trybSuperAdmin || comm.trybProdukcyjny) odczytyTab.Rows[x][colOdczytyRev] = "Hydrodigit" + hh;
                            odczytyTab.Rows[x][colOdczytyHiddenRev] = "Hydrodigit Combo";
                            // As in the branch above, a 0x06 at the record start makes the code
                            // step over eight bytes and read the status byte at 15.
                            typ_styczen_offset += 17;
                            if (b[typ_styczen_offset] == 0x06)
                            {
                                typ_styczen_offset += 8;
                                indeksBajtuAlarmow = 15;
                            }

                            // The record is parsed like the 0x17 record: unit code in byte 1,
                            // reversed decimal-digit reading in bytes 2-5, multiplier from the
                            // same table.
                            var bT277Zegar = new byte[0x06];
                            Array.Copy(b, typ_styczen_offset, bT277Zegar, 0, 0x06);
                            deszyfrowane = PocketUtils.ByteToHexWithoutSpace(bT277Zegar);

                            string sMeterReading = deszyfrowane.Substring(10, 2) + deszyfrowane.Substring(8, 2) + deszyfrowane.Substring(6, 2) + deszyfrowane.Substring(4, 2);
                            double reading = Convert.ToDouble(sMeterReading) / 1000;
                            //czy to co nizej poniżej to jakaś macierz, czy kurwa co?
                            magic_number = Convert.ToByte(deszyfrowane.Substring(2, 2), 16);
                            if (magic_number == 0x13)
                            {
                                M = 1;
                            }
                            else if (magic_number == 0x14)
                            {
                                M = 10;
                            }
                            else if (magic_number == 0x15)
                            {
                                M = 100;
                            }
                            else if (magic_number == 0x16)
                            {
                                M = 1000;
                            }
                            else
                            {
                                M = 1000;
                            }
                            reading *= M;

                            odczytyTab.Rows[x][colOdczytyLitry_fullValue] = reading.ToString();
                            odczytyTab.Rows[x][colOdczytyM3] = ZaokraglWskazanie(reading, 2, 2);
                            typ_styczen_offset += 6; // pomijam wskazania zegara

                            // Temp alarms info bytes
                            byte alarm_bajt = b[indeksBajtuAlarmow];
                            // This layout has its own bit map: bit 2 gives Q, bit 0 gives L, bit 3
                            // gives B, bit 4 gives back-flow "1", bit 1 gives the
                            // wrong-installation text, and bit 5 gives battery.
                            bool bajt0bit5 = (byte)(0x20 & alarm_bajt) == 0x20;
                            bool bajt0bit4 = (byte)(0x10 & alarm_bajt) == 0x10;
                            bool bajt0bit3 = (byte)(0x08 & alarm_bajt) == 0x08;
                            bool bajt0bit2 = (byte)(0x04 & alarm_bajt) == 0x04;
                            bool bajt0bit1 = (byte)(0x02 & alarm_bajt) == 0x02;
                            bool bajt0bit0 = (byte)(0x01 & alarm_bajt) == 0x01;

                            // Alarm letters are joined with commas in the order Q, L, B, and the
                            // column is written only when at least one bit is set.
                            List<string> alarms = new List<string>();
                            if (bajt0bit2) alarms.Add("Q");
                            if (bajt0bit0) alarms.Add("L");
                            if (bajt0bit3) alarms.Add("B");

                            if (alarms.Count > 0) odczytyTab.Rows[x][colOdczytyQmax] = string.Join(",", alarms);

                            // Both back-flow texts can appear together. Example: status 0x12 sets
                            // bits 1 and 4 and gives "1, " followed by the wrong-installation
                            // text.
                            List<string> wsteczny_alarms = new List<string>();
                            if (bajt0bit4) wsteczny_alarms.Add("1");
                            if (bajt0bit1) wsteczny_alarms.Add(ed("langWrongInstallation"));

                            if (wsteczny_alarms.Any()) odczytyTab.Rows[x][colOdczytyWsteczny] = string.Join(", ", wsteczny_alarms);                         

                            if (bajt0bit5)
                            {
                                odczytyTab.Rows[x][colOdczytyBateria] = "1";
                            }

                            if (b[typ_styczen_offset] == 0x04) // np. 2F2F0428153414010F...
                            {
                                // The optional clock block and the PF_INFO fields below follow the
                                // same layout and stepping rules as in the branch above.
                                DateTime dt = PocketUtils.DataCzas_13757_TypeF(b[2 + typ_styczen_offset], b[3 + typ_styczen_offset], b[4 + typ_styczen_offset], b[5 + typ_styczen_offset]);
                                odczytyTab.Rows[x][colOdczytyCzasWModule] = dt.ToString("yyyy.MM.dd HH:mm:ss");
                                typ_styczen_offset += 6;
                            }

                            if (b[typ_styczen_offset] == 0x0F) // np. 48 0F ED21 0000 0000 0008 3E49 3320 3416 FFFF
                            {
                                // PF_INFO is read one byte after the 0x0F marker. The offset then
                                // moves to the first optional field.
                                typ_styczen_offset++;
                                byte PF_INFO = b[typ_styczen_offset];
                                bool PF_INFO_bit0 = (byte)(0x01 & PF_INFO) == 0x01;
                                bool PF_INFO_bit1 = (byte)(0x02 & PF_INFO) == 0x02;
                                bool PF_INFO_bit2 = (byte)(0x04 & PF_INFO) == 0x04;
                                bool PF_INFO_bit3 = (byte)(0x08 & PF_INFO) == 0x08;
                                bool PF_INFO_bit4 = (byte)(0x10 & PF_INFO) == 0x10;
                                bool PF_INFO_bit5 = (byte)(0x20 & PF_INFO) == 0x20;
                                bool PF_INFO_bit6 = (byte)(0x40 & PF_INFO) == 0x40;
                                bool PF_INFO_bit7 = (byte)(0x80 & PF_INFO) == 0x80;
                                typ_styczen_offset++;

                                if (PF_INFO_bit0)
                                {
                                    byte tmp = (byte)(b[typ_styczen_offset] & 0xFF);
                                    if (tmp > 0)
                                    {
                                        odczytyTab.Rows[x][colOdczytyNapiecie] = tmp.ToString();
                                    };
                                    typ_styczen_offset++;
                                }
                                if (PF_INFO_bit1)
                                {
                                    var licznik_wsteczny = (b[typ_styczen_offset] + b[1 + typ_styczen_offset] * 256 + b[2 + typ_styczen_offset] * 65536 + b[3 + typ_styczen_offset] * 16777216) / 1000.0;
                                    odczytyTab.Rows[x][colOdczytyLitryWsteczne] = (M * licznik_wsteczny).ToString();
                                    typ_styczen_offset += 4;
                                }
                                if (PF_INFO_bit2)
                                {
                                    var bajt = subArray(b, (byte)typ_styczen_offset, 3);
                                    if (bajt[0] != 0 && bajt[1] != 0 && bajt[2] != 0 && bajt[0] != 0xFF && bajt[1] != 0xFF && bajt[2] != 0xFF)
                                    {
                                        byte bajt6 = (byte)(((bajt[1] / 16) * 16));
                                        bajt[1] = (byte)(bajt[1] & 0x1F);
                                        string data = "20" + dodajZero(Convert.ToString(bajt[2], 16)) + "." + dodajZero(Convert.ToString(bajt[1], 16)) + "." + dodajZero(Convert.ToString(bajt[0], 16)) + " ";
                                        byte bajt6bit6 = (byte)((0x40 & bajt6) / 0x40);
                                        byte bajt6bit5 = (byte)((0x20 & bajt6) / 0x20);
                                        if (bajt6bit6 == 1) fraudInformation.Add(new FraudInformation(FraudType.Magnetic, data));
                                        if (bajt6bit5 == 1) fraudInformation.Add(new FraudInformation(FraudType.BackFlow, data));
                                    };
                                    typ_styczen_offset += 3;
                                }
                                if (PF_INFO_bit3)
                                {
                                    var bajt = subArray(b, (byte)typ_styczen_offset, 3);
                                    if (bajt[0] != 0xFF && bajt[1] != 0xFF && bajt[2] != 0xFF && bajt[0] != 0 && bajt[1] != 0 && bajt[2] != 0)
                                    {
                                        string data = "20" + dodajZero(Convert.ToString(bajt[2], 16)) + "." + dodajZero(Convert.ToString(bajt[1], 16)) + "." + dodajZero(Convert.ToString(bajt[0], 16));
                                        // In this layout the "s" suffix on the months back-flow
                                        // date depends on status bit 0 alone.
                                        fraudInformation.Add(new FraudInformation(FraudType.MonthsBackFlow, data + (bajt0bit0 ? "" : "s")));
                                    }
                                    typ_styczen_offset += 3;
                                }
                                if (PF_INFO_bit4)
                                {
                                    var bajt = subArray(b, (byte)typ_styczen_offset, 3);
                                    if (bajt[0] != 0xFF && bajt[1] != 0xFF && bajt[2] != 0xFF && bajt[0] != 0 && bajt[1] != 0 && bajt[2] != 0)
                                    {
                                        string data = "20" + dodajZero(Convert.ToString(bajt[2], 16)) + "." + dodajZero(Convert.ToString(bajt[1], 16)) + "." + dodajZero(Convert.ToString(bajt[0], 16)) + " ";
                                        fraudInformation.Add(new FraudInformation(FraudType.Temperature, data));
                                    }
                                    typ_styczen_offset += 3;
                                }
                                if (PF_INFO_bit5)
                                {
                                    typ_styczen_offset += 5;
                                }
                                if (PF_INFO_bit6)
                                {
                                    typ_styczen_offset += 5;
                                }
                                if (PF_INFO_bit7)
                                {
                                    for (int i = 0; i < 12; ++i)
                                    {
                                        string sReading = historiaNaString(subArray(b, (byte)((i * 3) + typ_styczen_offset), 3), magic_number);
                                        odczytyTab.Rows[x][colOdczytyStyczen + i * 2] = ZaokraglWskazanie(Convert.ToDouble(sReading), 2, 1);
                                        odczytyTab.Rows[x][colOdczytyStyczen_fullValue + i * 2] = sReading;
                                    }
                                    typ_styczen_offset += 36;
                                }
                            }
                        }
                        else if (akronim == 0x18)
                        {
                            // Handles akronim 0x18. typ_styczen_offset is 0 after decryption, or
                            // -2 when b[17] was 0x00 or 0x20 and decryption was skipped. Every
                            // fixed index below is relative to that value.
                            if (trybSuperAdmin || comm.trybProdukcyjny) odczytyTab.Rows[x][colOdczytyRev] = "IWM-TX5" + hh;
                            odczytyTab.Rows[x][colOdczytyHiddenRev] = "IWM-TX5";

                            // The status byte is fixed at 15 and does not include the offset. Bit
                            // 7 gives Q, bit 6 back-flow, bit 5 magnet, bit 3 is_magneto, bit 2
                            // battery, and bits 1 and 0 together give L. Q and L are written in
                            // turn, so both together end as "Q,L".
                            byte iwm_tx5_status = b[15];
                            bool iwm_tx5_ds3 = (byte)(((0x80 & iwm_tx5_status) / 0x80)) == 1;
                            bool iwm_tx5_wsteczny = (byte)(((0x40 & iwm_tx5_status) / 0x40)) == 1;
                            bool iwm_tx5_magnes = (byte)(((0x20 & iwm_tx5_status) / 0x20)) == 1;
                            bool iwm_tx5_ds1 = (byte)(((0x08 & iwm_tx5_status) / 0x08)) == 1;
                            bool iwm_tx5_bateria = (byte)(((0x04 & iwm_tx5_status) / 0x04)) == 1;
                            byte iwm_tx5_ds2 = (byte)(((0x02 & iwm_tx5_status) / 0x02));
                            byte iwm_tx5_ds4 = (byte)(((0x01 & iwm_tx5_status) / 0x01));
                            bool iwm_tx5_tx5 = false;
                            if (iwm_tx5_ds2 == 1 && iwm_tx5_ds4 == 1) iwm_tx5_tx5 = true;

                            // In this branch only the back-flow bit has an ignore checkbox. Qmax
                            // and the seal bit are always used.
                            if (chIgnorujWsteczny.Checked) iwm_tx5_wsteczny = false;

                            //----------
                            if (iwm_tx5_ds3)
                            {
                                odczytyTab.Rows[x][colOdczytyQmax] = "Q";
                            }
                            if (iwm_tx5_tx5)
                            {
                                odczytyTab.Rows[x][colOdczytyQmax] = "L";
                            }

                            if (iwm_tx5_tx5 & iwm_tx5_ds3)
                            {
                                odczytyTab.Rows[x][colOdczytyQmax] = "Q,L";
                            }
                            if (iwm_tx5_wsteczny)
                            {
                                odczytyTab.Rows[x][colOdczytyWsteczny] = "1";
                            }
                            if (iwm_tx5_magnes)
                            {
                                odczytyTab.Rows[x][colOdczytyMagnes] = "1";
                            }
                            if (iwm_tx5_ds1)
                            {
                                is_magneto = true;
                            }
                            if (iwm_tx5_bateria)
                            {
                                odczytyTab.Rows[x][colOdczytyBateria] = "1";
                            }
                            bool iwm_tx5_config = (b[11] == 0x20);

                            //data zegara
                            if (b[20 + typ_styczen_offset] == 0x06 && b[21 + typ_styczen_offset] == 0x6D)
                            {
                                // The clock is taken only when bytes 20-21 are 0x06 0x6D, and it
                                // is read as a six-byte date-time from bytes 22-27.
                                DateTime dt = PocketUtils.DataCzas_13757(b[22 + typ_styczen_offset], b[23 + typ_styczen_offset], b[24 + typ_styczen_offset], b[25 + typ_styczen_offset], b[26 + typ_styczen_offset], b[27 + typ_styczen_offset]);
                                odczytyTab.Rows[x][colOdczytyCzasWModule] = dt.ToString("yyyy.MM.dd HH:mm:ss");
                            }
                            else
                            {
                                // Without the clock the offset drops by 8, so the reading and
                                // everything after it move eight bytes nearer the header.
                                typ_styczen_offset -= 8;
                            }

                            //wskazania licznika
                            string b_tx5_reading = PocketUtils.ByteToHexWithoutSpace(new byte[] { b[33 + typ_styczen_offset], b[32 + typ_styczen_offset], b[31 + typ_styczen_offset], b[30 + typ_styczen_offset] });
                            // The reading is bytes 30-33 in reverse order, read as decimal digits.
                            // Example: 78 56 34 12 gives "12345678", which is 12345.678. Without
                            // the clock these bytes are 22-25. No unit code is applied for this
                            // type.
                            double d_tx5_reading = Convert.ToDouble(b_tx5_reading) / 1000.0;

                            odczytyTab.Rows[x][colOdczytyLitry_fullValue] = d_tx5_reading.ToString();
                            odczytyTab.Rows[x][colOdczytyM3] = ZaokraglWskazanie(d_tx5_reading, 2, 2);

                            // After the 0x0F marker at 34, PF_INFO is at 35. start is a running
                            // byte index that moves past each field that is present.
                            if (b[34 + typ_styczen_offset] == 0x0F)
                            {
                                // Small info bytes
                                byte PF_INFO = b[35 + typ_styczen_offset];
                                // Each flag says whether its field is in the frame. The order in which
                                // the fields are read below sets the layout, and changing it shifts
                                // every later field.
                                bool jestDataResetu = (byte)(0x20 & PF_INFO) == 0x20;
                                bool jestMiesiaceWsteczne = (byte)(0x10 & PF_INFO) == 0x10;//Check if there is "MONTHS BACKFLOW" part
                                bool jestDataOptyki = (byte)(0x08 & PF_INFO) == 0x08;
                                bool jestHistoria12Miesiecy = (byte)(0x04 & PF_INFO) == 0x04;//Check if there is "MONTHS" part
                                bool jestDataWstecznego = (byte)(0x02 & PF_INFO) == 0x02;
                                bool jestLicznikWsteczny = (byte)(0x01 & PF_INFO) == 0x01;
                                // Fields follow PF_INFO in this fixed order: back-flow counter (4
                                // bytes), optic date, back-flow date, reset date, months back-flow
                                // date (3 bytes each), then twelve history values.
                                byte start = (byte)(36 + typ_styczen_offset);
                                if (jestLicznikWsteczny)
                                {
                                    //ten kawałek kurwa czyta wskazania po kolei pewnie z danych wyżej?
                                    string reading_back_flow = PocketUtils.ByteToHexWithoutSpace(new byte[] { b[start + 3], b[start + 2], b[start + 1], b[start] });
                                    // The back-flow counter is read the same way as the main
                                    // reading: reversed, decimal digits, divided by 1000, with no
                                    // multiplier.
                                    double d_back = Convert.ToDouble(reading_back_flow) / 1000.0;
                                    odczytyTab.Rows[x][colOdczytyLitryWsteczne] = d_back.ToString();
                                    start += 4;
                                }
                                if (jestDataOptyki)
                                {
                                    // Dates here are built from the plain decimal value of each
                                    // byte, year first, unlike the hex-digit dates of the other
                                    // types. Example: bytes 24, 3, 15 give the parts 24, 3 and 15
                                    // before dodajZero.
                                    fraudInformation.Add(new FraudInformation(FraudType.Optic, "20" + dodajZero(b[start].ToString()) + "." + dodajZero(b[start + 1].ToString()) + "." + dodajZero(b[start + 2].ToString())));
                                    start += 3;
                                }
                                if (jestDataWstecznego)
                                {
                                    fraudInformation.Add(new FraudInformation(FraudType.Backflow, "20" + dodajZero(b[start].ToString()) + "." + dodajZero(b[start + 1].ToString()) + "." + dodajZero(b[start + 2].ToString())));
                                    start += 3;
                                }
                                if (jestDataResetu)
                                {
                                    fraudInformation.Add(new FraudInformation(FraudType.Reset, "20" + dodajZero(b[start].ToString()) + "." + dodajZero(b[start + 1].ToString()) + "." + dodajZero(b[start + 2].ToString())));
                                    start += 3;
                                }
                                if (jestMiesiaceWsteczne)
                                {
                                    // The "s" suffix is added when status bits 0 and 1 are not
                                    // both set.
                                    fraudInformation.Add(new FraudInformation(FraudType.MonthsBackFlow, "20" + dodajZero(b[start].ToString()) + "." + dodajZero(b[start + 1].ToString()) + "." + dodajZero(b[start + 2].ToString()) + (iwm_tx5_tx5 ? "" : "s")));
                                    start += 3;
                                }
                                //Last 12 months
                                if (jestHistoria12Miesiecy)
                                {
                                    // History values are read one after another from start into
                                    // the named month columns. magic_number is still 19 here
                                    // because this path never parses a unit code.
                                    odczytyTab.Rows[x][colOdczytyStyczen_fullValue] = historiaNaString(subArray(b, start, 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyStyczen] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, start, 3), magic_number)), 2, 1);
                                    start += 3;
                                    odczytyTab.Rows[x][colOdczytyLuty_fullValue] = historiaNaString(subArray(b, start, 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyLuty] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, start, 3), magic_number)), 2, 1);
                                    start += 3;
                                    odczytyTab.Rows[x][colOdczytyMarzec_fullValue] = historiaNaString(subArray(b, start, 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyMarzec] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, start, 3), magic_number)), 2, 1);
                                    start += 3;
                                    odczytyTab.Rows[x][colOdczytyKwiecien_fullValue] = historiaNaString(subArray(b, start, 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyKwiecien] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, start, 3), magic_number)), 2, 1);
                                    start += 3;
                                    odczytyTab.Rows[x][colOdczytyMaj_fullValue] = historiaNaString(subArray(b, start, 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyMaj] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, start, 3), magic_number)), 2, 1);
                                    start += 3;
                                    odczytyTab.Rows[x][colOdczytyCzerwiec_fullValue] = historiaNaString(subArray(b, start, 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyCzerwiec] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, start, 3), magic_number)), 2, 1);
                                    start += 3;
                                    odczytyTab.Rows[x][colOdczytyLipiec_fullValue] = historiaNaString(subArray(b, start, 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyLipiec] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, start, 3), magic_number)), 2, 1);
                                    start += 3;
                                    odczytyTab.Rows[x][colOdczytySierpien_fullValue] = historiaNaString(subArray(b, start, 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytySierpien] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, start, 3), magic_number)), 2, 1);
                                    start += 3;
                                    odczytyTab.Rows[x][colOdczytyWrzesien_fullValue] = historiaNaString(subArray(b, start, 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyWrzesien] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, start, 3), magic_number)), 2, 1);
                                    start += 3;
                                    odczytyTab.Rows[x][colOdczytyPazdziernik_fullValue] = historiaNaString(subArray(b, start, 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyPazdziernik] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, start, 3), magic_number)), 2, 1);
                                    start += 3;
                                    odczytyTab.Rows[x][colOdczytyListopad_fullValue] = historiaNaString(subArray(b, start, 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyListopad] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, start, 3), magic_number)), 2, 1);
                                    start += 3;
                                    odczytyTab.Rows[x][colOdczytyGrudzien_fullValue] = historiaNaString(subArray(b, start, 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyGrudzien] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, start, 3), magic_number)), 2, 1);
                                    start += 3;
                                }
                            }
                        }
                        else if (akronim == 0x15)
                        {
                            // Handles akronim 0x15. Its status byte comes from the original hex
                            // text (str characters 24-25, byte 12), not from the decrypted array.
                            if (trybSuperAdmin || comm.trybProdukcyjny) odczytyTab.Rows[x][colOdczytyRev] = "IWM-TX3" + hh;
                            odczytyTab.Rows[x][colOdczytyHiddenRev] = "IWM-TX3/TX4";
                            //alarms and info byte 

                            byte iwm_tx3_status = Convert.ToByte(str.Substring(24, 2), 16);
                            // Bit 6 gives back-flow, bit 5 magnet, bit 4 optic, bit 3 is_magneto,
                            // bit 2 battery, and bits 1 and 0 together give L. Bit 7 is not read,
                            // so this branch never writes Q.
                            byte iwm_tx3_wsteczny = (byte)((0x40 & iwm_tx3_status) / 0x40);
                            byte iwm_tx3_magnes = (byte)((0x20 & iwm_tx3_status) / 0x20);
                            byte iwm_tx3_optyka = (byte)((0x10 & iwm_tx3_status) / 0x10);
                            byte iwm_tx3_ds1 = (byte)((0x08 & iwm_tx3_status) / 0x08);
                            byte iwm_tx3_bateria = (byte)((0x04 & iwm_tx3_status) / 0x04);
                            byte iwm_tx3_ds2 = (byte)((0x02 & iwm_tx3_status) / 0x02);
                            byte iwm_tx3_ds4 = (byte)((0x01 & iwm_tx3_status) / 0x01);
                            bool iwm_tx3_tx5 = false;
                            if (iwm_tx3_ds2 == 1 && iwm_tx3_ds4 == 1) iwm_tx3_tx5 = true;

                            if (chIgnorujPlombe.Checked) iwm_tx3_ds1 = 0;
                            if (chIgnorujWsteczny.Checked) iwm_tx3_wsteczny = 0;
                            if (iwm_tx3_tx5)
                            {
                                odczytyTab.Rows[x][colOdczytyQmax] = "L";
                            }
                            if (iwm_tx3_wsteczny == 1)
                            {
                                odczytyTab.Rows[x][colOdczytyWsteczny] = "1";
                            }
                            if (iwm_tx3_magnes == 1)
                            {
                                odczytyTab.Rows[x][colOdczytyMagnes] = "1";
                            }
                            if (iwm_tx3_optyka == 1)
                            {
                                odczytyTab.Rows[x][colOdczytyOptyka] = "1";
                            }
                            if (iwm_tx3_ds1 == 1)
                            {
                                is_magneto = true;
                            }
                            if (iwm_tx3_bateria == 1)
                            {
                                odczytyTab.Rows[x][colOdczytyBateria] = "1";
                            }

                            //data zegara
                            DateTime dt = PocketUtils.DataCzas_13757_TypeF(b[25 + typ_styczen_offset], b[26 + typ_styczen_offset], b[27 + typ_styczen_offset], b[28 + typ_styczen_offset]);
                            // The module clock is read from bytes 25-28 without any marker test,
                            // and written with fixed field widths.
                            odczytyTab.Rows[x][colOdczytyCzasWModule] = $"{dt.Year:D4}.{dt.Month:D2}.{dt.Day:D2} {dt.Hour:D2}:{dt.Minute:D2}:{dt.Second:D2}";

                            //PFI
                            if (b[29 + typ_styczen_offset] == 0x0F)
                            {
                                // Unlike the 0x17 layout, the optional fields here have fixed
                                // addresses: voltage 31, event date 32-34, months back-flow 35-37,
                                // back-flow counter 38-41, history 42-77. Each absent field lowers
                                // the offset by its size, so every later address moves up.
                                // Example: with only mask 0x10 set, the offset changes by -1, -3,
                                // -3 and -4, a total of -11, so the history starts at 31.
                                byte PF_INFO = b[30 + typ_styczen_offset];
                                // The names bit3 and bit4 stand for masks 0x10 and 0x80. The
                                // fields are tested in the order 0x01, 0x02, 0x80, 0x04, 0x10,
                                // which is also their order in the frame.
                                bool PF_INFO_bit0 = (byte)((0x01 & PF_INFO) / 0x01) == 1;
                                bool PF_INFO_bit1 = (byte)((0x02 & PF_INFO) / 0x02) == 1;
                                bool PF_INFO_bit2 = (byte)((0x04 & PF_INFO) / 0x04) == 1;
                                bool PF_INFO_bit3 = (byte)((0x10 & PF_INFO) / 0x10) == 1;
                                bool PF_INFO_bit4 = (byte)((0x80 & PF_INFO) / 0x80) == 1;

                                if (PF_INFO_bit0)
                                {
                                    // The low nibble of the voltage byte selects a string from a
                                    // fixed table. A nibble of 0 or 0x0F falls to the default
                                    // "3.7", like 0x0E.
                                    byte bajt29_mask = (byte)(b[31 + typ_styczen_offset] & 0x0F);
                                    var battery = "";
                                    switch (bajt29_mask)
                                    {
                                        case (0x01):
                                            battery = "1.9";
                                            break;
                                        case (0x02):
                                            battery = "2.1";
                                            break;
                                        case (0x03):
                                            battery = "2.2";
                                            break;
                                        case (0x04):
                                            battery = "2.3";
                                            break;
                                        case (0x05):
                                            battery = "2.4";
                                            break;
                                        case (0x06):
                                            battery = "2.5";
                                            break;
                                        case (0x07):
                                            battery = "2.65";
                                            break;
                                        case (0x08):
                                            battery = "2.8";
                                            break;
                                        case (0x09):
                                            battery = "2.9";
                                            break;
                                        case (0x0A):
                                            battery = "3.05";
                                            break;
                                        case (0x0B):
                                            battery = "3.2";
                                            break;
                                        case (0x0C):
                                            battery = "3.35";
                                            break;
                                        case (0x0D):
                                            battery = "3.5";
                                            break;
                                        case (0x0E):
                                            battery = "3.7";
                                            break;
                                        default:
                                            battery = "3.7";
                                            break;
                                    }
                                    odczytyTab.Rows[x][colOdczytyNapiecie] = battery;
                                }
                                else typ_styczen_offset--;
                                if (PF_INFO_bit1)
                                {
                                    // The high nibble of the middle byte holds the event bits (7
                                    // back-flow, 6 magnet, 5 optic), and its low five bits are the
                                    // month. Here byte 0 is printed as the year and byte 2 as the
                                    // day, the reverse of the 0x17 layout, and no 0x00/0xFF test
                                    // is made.
                                    byte[] bajt = subArray(b, (byte)(32 + typ_styczen_offset), 3);
                                    byte bajt7 = (byte)(bajt[1] / 16 * 16);
                                    bajt[1] = (byte)(bajt[1] & 0x1F);

                                    string data = "20" + dodajZero(Convert.ToString(bajt[0], 16)) + "." + dodajZero(Convert.ToString(bajt[1], 16)) + "." + dodajZero(Convert.ToString(bajt[2], 16)) + " ";
                                    byte bajt7bit7 = (byte)((0x80 & bajt7) / 0x80);
                                    byte bajt7bit6 = (byte)((0x40 & bajt7) / 0x40);
                                    byte bajt7bit5 = (byte)((0x20 & bajt7) / 0x20);
                                    if (bajt7bit7 == 1) fraudInformation.Add(new FraudInformation(FraudType.Backflow, data));
                                    if (bajt7bit6 == 1) fraudInformation.Add(new FraudInformation(FraudType.Magneto, data));
                                    if (bajt7bit5 == 1) fraudInformation.Add(new FraudInformation(FraudType.Optic, data));
                                }
                                else typ_styczen_offset -= 3;
                                if (PF_INFO_bit4)
                                {
                                    byte[] bajt = subArray(b, (byte)(35 + typ_styczen_offset), 3);
                                    // The months back-flow date is skipped when any of its bytes
                                    // is 0xFF. The offset does not change either way, because this
                                    // field has a fixed address.
                                    if (bajt[0] != 0xFF && bajt[1] != 0xFF && bajt[2] != 0xFF)
                                    {
                                        string data = "20" + dodajZero(Convert.ToString(bajt[0], 16)) + "." + dodajZero(Convert.ToString(bajt[1], 16)) + "." + dodajZero(Convert.ToString(bajt[2], 16));
                                        fraudInformation.Add(new FraudInformation(FraudType.MonthsBackFlow, data + (iwm_tx3_tx5 ? "" : "s")));
                                    }
                                }
                                else typ_styczen_offset -= 3;
                                if (PF_INFO_bit2)
                                {
                                    // The back-flow counter is four bytes little-endian, divided
                                    // by 1000 and scaled by M. Example: 40 42 0F 00 is 1000000,
                                    // which gives 1000, and with M = 10 that becomes 10000.
                                    double licznik_wsteczny = (b[38 + typ_styczen_offset] + b[39 + typ_styczen_offset] * 256 + b[40 + typ_styczen_offset] * 65536 + b[41 + typ_styczen_offset] * 16777216) / 1000.0;
                                    odczytyTab.Rows[x][colOdczytyLitryWsteczne] = (M * licznik_wsteczny).ToString();
                                }
                                else typ_styczen_offset -= 4;
                                if (PF_INFO_bit3)
                                {
                                    // History is twelve three-byte values at three-byte steps from
                                    // 42, January first. Each value is parsed twice, once for the
                                    // full-value column and once for the rounded one.
                                    odczytyTab.Rows[x][colOdczytyStyczen_fullValue] = historiaNaString(subArray(b, (byte)(42 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyStyczen] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(42 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyLuty_fullValue] = historiaNaString(subArray(b, (byte)(45 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyLuty] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(45 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyMarzec_fullValue] = historiaNaString(subArray(b, (byte)(48 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyMarzec] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(48 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyKwiecien_fullValue] = historiaNaString(subArray(b, (byte)(51 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyKwiecien] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(51 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyMaj_fullValue] = historiaNaString(subArray(b, (byte)(54 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyMaj] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(54 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyCzerwiec_fullValue] = historiaNaString(subArray(b, (byte)(57 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyCzerwiec] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(57 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyLipiec_fullValue] = historiaNaString(subArray(b, (byte)(60 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyLipiec] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(60 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytySierpien_fullValue] = historiaNaString(subArray(b, (byte)(63 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytySierpien] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(63 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyWrzesien_fullValue] = historiaNaString(subArray(b, (byte)(66 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyWrzesien] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(66 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyPazdziernik_fullValue] = historiaNaString(subArray(b, (byte)(69 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyPazdziernik] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(69 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyListopad_fullValue] = historiaNaString(subArray(b, (byte)(72 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyListopad] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(72 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyGrudzien_fullValue] = historiaNaString(subArray(b, (byte)(75 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyGrudzien] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(75 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                }
                                else typ_styczen_offset -= 36;
                            }
                        }
                        else if (akronim == 0xA)
                        {
                            // Handles akronim 0x0A. Only the status byte from the original hex
                            // text is decoded. No clock, PF_INFO or history is read for this type.
                            if (trybSuperAdmin || comm.trybProdukcyjny) odczytyTab.Rows[x][colOdczytyRev] = "TX1.1/2.1 OMS" + hh;//Page 7
                            odczytyTab.Rows[x][colOdczytyHiddenRev] = "RFM-TX1.1-OMS";
                            //alarms and info byte 
                            byte tx1_status = Convert.ToByte(str.Substring(24, 2), 16);
                            // Bit 7 gives Q, bit 6 back-flow, bit 5 magnet, bit 4 optic, bit 3
                            // is_magneto, bit 2 battery, and bits 1 and 0 together give L. The
                            // three checkboxes clear the seal, Q and back-flow bits before any of
                            // them is written.
                            byte tx1_ds3 = (byte)((0x80 & tx1_status) / 0x80);
                            byte tx1_wsteczny = (byte)((0x40 & tx1_status) / 0x40);
                            byte tx1_magnes = (byte)((0x20 & tx1_status) / 0x20);
                            byte tx1_optyka = (byte)((0x10 & tx1_status) / 0x10);
                            byte tx1_ds1 = (byte)((0x08 & tx1_status) / 0x08);
                            byte tx1_bateria = (byte)((0x04 & tx1_status) / 0x04);
                            byte tx1_ds2 = (byte)((0x02 & tx1_status) / 0x02);
                            byte tx1_ds4 = (byte)((0x01 & tx1_status) / 0x01); //inaczej na LZ7???
                            bool tx1_tx5 = false;
                            if (tx1_ds2 == 1 && tx1_ds4 == 1) tx1_tx5 = true;

                            if (chIgnorujPlombe.Checked) tx1_ds1 = 0;
                            if (chIgnorujQmax.Checked) tx1_ds3 = 0;
                            if (chIgnorujWsteczny.Checked) tx1_wsteczny = 0;

                            if (tx1_ds3 == 1)//Qmax is overthreshold//byte 43 last bit
                            {
                                odczytyTab.Rows[x][colOdczytyQmax] = "Q";
                            }
                            if (tx1_tx5)//jeśli ten bit jest 1 to nie wszystkie miesiące were overthreshold - nie wiem skąd ta informacja jest brana
                            {
                                odczytyTab.Rows[x][colOdczytyQmax] = "L";
                            }
                            if (tx1_tx5 && tx1_ds3 == 1)
                            {
                                odczytyTab.Rows[x][colOdczytyQmax] = "Q,L";
                            }
                            if (tx1_wsteczny == 1)
                            {
                                odczytyTab.Rows[x][colOdczytyWsteczny] = "1";
                            }
                            if (tx1_magnes == 1)
                            {
                                odczytyTab.Rows[x][colOdczytyMagnes] = "1";
                            }
                            if (tx1_optyka == 1)
                            {
                                odczytyTab.Rows[x][colOdczytyOptyka] = "1";
                            }
                            if (tx1_ds1 == 1)
                            {
                                is_magneto = true;
                            }
                            if (tx1_bateria == 1)
                            {
                                odczytyTab.Rows[x][colOdczytyBateria] = "1";
                            }
                        }
                        else if (akronim == 0x12) //licznik z gprsem
                        {
                            // Handles akronim 0x12. b[9] together with the byte at 18 plus the
                            // offset selects a unit name for colOdczytyUwagi. A pair that is not
                            // listed leaves the remark as it was.
                            if (trybSuperAdmin || comm.trybProdukcyjny) odczytyTab.Rows[x][colOdczytyRev] = "TXE OMS" + hh;//Page 7
                            odczytyTab.Rows[x][colOdczytyHiddenRev] = "RFM-TXE";
                            //----------------DS3+jednostka miary
                            string b_ostatnie_twarde_wskazania_unit = "";
                            // Example: b[9] = 0x04 with 0x0B at the unit position gives "kJ". b[9]
                            // = 0x03 or 0x07 gives "US gal" only with 0x3D.
                            if (b[9] == 0x02)
                            {
                                if (b[18 + typ_styczen_offset] == 0x06)
                                    b_ostatnie_twarde_wskazania_unit = "kWh";
                            }
                            else if (b[9] == 0x04)
                            {
                                if (b[18 + typ_styczen_offset] == 0x08) b_ostatnie_twarde_wskazania_unit = "J";
                                else if (b[18 + typ_styczen_offset] == 0x0B) b_ostatnie_twarde_wskazania_unit = "kJ";
                                else if (b[18 + typ_styczen_offset] == 0x06) b_ostatnie_twarde_wskazania_unit = "kWh";
                                else if (b[18 + typ_styczen_offset] == 0x73) b_ostatnie_twarde_wskazania_unit = "kCal";
                                else if (b[18 + typ_styczen_offset] == 0x3D) b_ostatnie_twarde_wskazania_unit = "BTU";
                            }
                            else if (b[9] == 0x07 && b[18 + typ_styczen_offset] == 0x3D)
                            {
                                b_ostatnie_twarde_wskazania_unit = "US gal";
                            }
                            else if (b[9] == 0x03 && b[18 + typ_styczen_offset] == 0x3D)
                            {
                                b_ostatnie_twarde_wskazania_unit = "US gal";
                            }
                            if (b_ostatnie_twarde_wskazania_unit.Length > 0) odczytyTab.Rows[x][colOdczytyUwagi] = b_ostatnie_twarde_wskazania_unit;
                            //----------

                            if (b[23 + typ_styczen_offset] == 0x04 && b[24 + typ_styczen_offset] == 0x6D)
                            {
                                // The clock needs 0x04 0x6D at bytes 23-24, and its four date
                                // bytes are 25-28.
                                DateTime dt = PocketUtils.DataCzas_13757_TypeF(b[25 + typ_styczen_offset], b[26 + typ_styczen_offset], b[27 + typ_styczen_offset], b[28 + typ_styczen_offset]);
                                odczytyTab.Rows[x][colOdczytyCzasWModule] = $"{dt.Year:D4}.{dt.Month:D2}.{dt.Day:D2} {dt.Hour:D2}:{dt.Minute:D2}:{dt.Second:D2}";
                            }
                            else
                            {
                                // Without the clock the offset drops by 6, so the optional fields
                                // move six bytes nearer the header.
                                typ_styczen_offset -= 6;
                            }/////////////////////
                            byte tx1_status = b[12];//co jeśli nie będzia na miejscu bajtu 12?
                            // This type reads b[12] from the decrypted array. Bit 7 gives Q, bit 5
                            // magnet, bit 2 battery, and bits 1 and 0 together give L. Only Q can
                            // be turned off by a checkbox.
                            byte tx1_ds3 = (byte)((0x80 & tx1_status) / 0x80);
                            byte tx1_magnes = (byte)((0x20 & tx1_status) / 0x20);
                            byte tx1_bateria = (byte)((0x04 & tx1_status) / 0x04);
                            byte tx1_ds2 = (byte)((0x02 & tx1_status) / 0x02);
                            byte tx1_ds4 = (byte)((0x01 & tx1_status) / 0x01); //inaczej na LZ7???
                            bool tx1_tx5 = false;
                            if (tx1_ds2 == 1 && tx1_ds4 == 1) tx1_tx5 = true;

                            if (chIgnorujQmax.Checked) tx1_ds3 = 0;

                            if (tx1_ds3 == 1)//Qmax is overthreshold//byte 43 last bit
                            {
                                odczytyTab.Rows[x][colOdczytyQmax] = "Q";
                            }
                            if (tx1_tx5)//jeśli ten bit jest 1 to nie wszystkie miesiące were overthreshold - nie wiem skąd ta informacja jest brana
                            {
                                odczytyTab.Rows[x][colOdczytyQmax] = "L";
                            }
                            if (tx1_tx5 && tx1_ds3 == 1)
                            {
                                odczytyTab.Rows[x][colOdczytyQmax] = "Q,L";
                            }
                            if (tx1_magnes == 1)
                            {
                                odczytyTab.Rows[x][colOdczytyMagnes] = "1";
                            }
                            if (tx1_bateria == 1)
                            {
                                odczytyTab.Rows[x][colOdczytyBateria] = "1";
                            }
                            //PFI
                            if (b.Length >= 30 + typ_styczen_offset)
                            {
                                // The fixed layout here is voltage 31, event date 32-34, months
                                // back-flow 35-37 and history 38-73, with no back-flow counter.
                                // Absent fields lower the offset as in the 0x15 branch. The masks
                                // are tested in the order 0x01, 0x02, 0x80, 0x10.
                                byte PF_INFO = b[30 + typ_styczen_offset];
                                bool PF_INFO_bit0 = (byte)((0x01 & PF_INFO) / 0x01) == 1;
                                bool PF_INFO_bit1 = (byte)((0x02 & PF_INFO) / 0x02) == 1;
                                bool PF_INFO_bit3 = (byte)((0x10 & PF_INFO) / 0x10) == 1;
                                bool PF_INFO_bit4 = (byte)((0x80 & PF_INFO) / 0x80) == 1;

                                if (PF_INFO_bit0)
                                {
                                    // The voltage table matches the one in the 0x15 branch. When
                                    // the voltage field is absent, the offset drops by one.
                                    byte bajt29_mask = (byte)(b[31 + typ_styczen_offset] & 0x0F);
                                    var battery = "";
                                    switch (bajt29_mask)
                                    {
                                        case (0x01):
                                            battery = "1.9";
                                            break;
                                        case (0x02):
                                            battery = "2.1";
                                            break;
                                        case (0x03):
                                            battery = "2.2";
                                            break;
                                        case (0x04):
                                            battery = "2.3";
                                            break;
                                        case (0x05):
                                            battery = "2.4";
                                            break;
                                        case (0x06):
                                            battery = "2.5";
                                            break;
                                        case (0x07):
                                            battery = "2.65";
                                            break;
                                        case (0x08):
                                            battery = "2.8";
                                            break;
                                        case (0x09):
                                            battery = "2.9";
                                            break;
                                        case (0x0A):
                                            battery = "3.05";
                                            break;
                                        case (0x0B):
                                            battery = "3.2";
                                            break;
                                        case (0x0C):
                                            battery = "3.35";
                                            break;
                                        case (0x0D):
                                            battery = "3.5";
                                            break;
                                        case (0x0E):
                                            battery = "3.7";
                                            break;
                                        default:
                                            battery = "3.7";
                                            break;
                                    }
                                    odczytyTab.Rows[x][colOdczytyNapiecie] = battery;
                                }
                                else typ_styczen_offset--;
                                if (PF_INFO_bit1)
                                {
                                    // The month is the middle byte minus its high nibble, printed
                                    // in base 10, while year and day are printed in hex. Example:
                                    // middle byte 0x8C gives bajt7 = 0x80 and month 12. Because
                                    // bit 7 is set, a Backflow entry is added.
                                    byte[] bajt31 = subArray(b, (byte)(32 + typ_styczen_offset), 3);
                                    byte bajt7 = (byte)(bajt31[1] / 16 * 16);
                                    bajt31[1] = (byte)(bajt31[1] - bajt7);

                                    string data = "20" + dodajZero(Convert.ToString(bajt31[0], 16)) + "." + dodajZero(Convert.ToString(bajt31[1], 10)) + "." + dodajZero(Convert.ToString(bajt31[2], 16)) + " ";
                                    byte bajt7bit7 = (byte)((0x80 & bajt7) / 0x80);
                                    if (bajt7bit7 == 1)
                                    {
                                        fraudInformation.Add(new FraudInformation(FraudType.Backflow, data));
                                    }
                                }
                                else typ_styczen_offset -= 3;
                                if (PF_INFO_bit4)
                                {
                                    byte[] bajt = subArray(b, (byte)(35 + typ_styczen_offset), 3);
                                    // Only a 0xFF byte rejects this date. "s" follows when status
                                    // bits 0 and 1 are not both set.
                                    if (bajt[0] != 0xFF && bajt[1] != 0xFF && bajt[2] != 0xFF)
                                    {
                                        string data = "20" + dodajZero(Convert.ToString(bajt[0], 16)) + "." + dodajZero(Convert.ToString(bajt[1], 16)) + "." + dodajZero(Convert.ToString(bajt[2], 16));
                                        fraudInformation.Add(new FraudInformation(FraudType.MonthsBackFlow, data + (tx1_tx5 ? "" : "s")));
                                    }
                                }
                                else typ_styczen_offset -= 3;
                                if (PF_INFO_bit3)
                                {
                                    // History starts at 38, three bytes per month, January first,
                                    // in the same named-column pattern as the 0x15 branch.
                                    odczytyTab.Rows[x][colOdczytyStyczen_fullValue] = historiaNaString(subArray(b, (byte)(38 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyStyczen] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(38 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyLuty_fullValue] = historiaNaString(subArray(b, (byte)(41 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyLuty] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(41 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyMarzec_fullValue] = historiaNaString(subArray(b, (byte)(44 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyMarzec] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(44 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyKwiecien_fullValue] = historiaNaString(subArray(b, (byte)(47 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyKwiecien] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(47 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyMaj_fullValue] = historiaNaString(subArray(b, (byte)(50 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyMaj] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(50 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyCzerwiec_fullValue] = historiaNaString(subArray(b, (byte)(53 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyCzerwiec] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(53 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyLipiec_fullValue] = historiaNaString(subArray(b, (byte)(56 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyLipiec] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(56 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytySierpien_fullValue] = historiaNaString(subArray(b, (byte)(59 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytySierpien] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(59 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyWrzesien_fullValue] = historiaNaString(subArray(b, (byte)(62 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyWrzesien] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(62 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyPazdziernik_fullValue] = historiaNaString(subArray(b, (byte)(65 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyPazdziernik] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(65 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyListopad_fullValue] = historiaNaString(subArray(b, (byte)(68 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyListopad] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(68 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyGrudzien_fullValue] = historiaNaString(subArray(b, (byte)(71 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyGrudzien] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(71 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                }
                                else typ_styczen_offset -= 36;
                            }
                        }
                        else if (akronim == 0x14)
                        {
                            // Handles akronim 0x14 with the 0x12 layout. Its unit table adds two
                            // more codes for b[9] = 0x04.
                            if (trybSuperAdmin || comm.trybProdukcyjny) odczytyTab.Rows[x][colOdczytyRev] = "TXE OMS" + hh;//Page 7
                            odczytyTab.Rows[x][colOdczytyHiddenRev] = "RFM-TXE";
                            //----------------DS3+jednostka miary
                            string b_ostatnie_twarde_wskazania_unit = "";
                            if (b[9] == 0x02)
                            {
                                if (b[18 + typ_styczen_offset] == 0x06)
                                    b_ostatnie_twarde_wskazania_unit = "kWh";
                            }
                            else if (b[9] == 0x04)
                            {
                                // Example: b[9] = 0x04 with 0x07 at the unit position gives
                                // "decakWh", and with 0x00 gives "hectokWh".
                                if (b[18 + typ_styczen_offset] == 0x08) b_ostatnie_twarde_wskazania_unit = "J";
                                else if (b[18 + typ_styczen_offset] == 0x0B) b_ostatnie_twarde_wskazania_unit = "kJ";
                                else if (b[18 + typ_styczen_offset] == 0x06) b_ostatnie_twarde_wskazania_unit = "kWh";
                                else if (b[18 + typ_styczen_offset] == 0x73) b_ostatnie_twarde_wskazania_unit = "kCal";
                                else if (b[18 + typ_styczen_offset] == 0x3D) b_ostatnie_twarde_wskazania_unit = "BTU";
                                else if (b[18 + typ_styczen_offset] == 0x07) b_ostatnie_twarde_wskazania_unit = "decakWh";
                                else if (b[18 + typ_styczen_offset] == 0x00) b_ostatnie_twarde_wskazania_unit = "hectokWh";
                            }
                            else if (b[9] == 0x07 && b[18 + typ_styczen_offset] == 0x3D)
                            {
                                b_ostatnie_twarde_wskazania_unit = "US gal";
                            }
                            else if (b[9] == 0x03 && b[18 + typ_styczen_offset] == 0x3D)
                            {
                                b_ostatnie_twarde_wskazania_unit = "US gal";
                            }
                            if (b_ostatnie_twarde_wskazania_unit.Length > 0) odczytyTab.Rows[x][colOdczytyUwagi] = b_ostatnie_twarde_wskazania_unit;
                            //----------

                            if (b[23 + typ_styczen_offset] == 0x04 && b[24 + typ_styczen_offset] == 0x6D)
                            {
                                DateTime dt = PocketUtils.DataCzas_13757_TypeF(b[25 + typ_styczen_offset], b[26 + typ_styczen_offset], b[27 + typ_styczen_offset], b[28 + typ_styczen_offset]);
                                odczytyTab.Rows[x][colOdczytyCzasWModule] = $"{dt.Year:D4}.{dt.Month:D2}.{dt.Day:D2} {dt.Hour:D2}:{dt.Minute:D2}:{dt.Second:D2}";
                            }
                            else
                            {
                                typ_styczen_offset -= 6;
                            }/////////////////////
                            byte tx1_status = b[12];//co jeśli nie będzia na miejscu bajtu 12?
                            byte tx1_ds3 = (byte)((0x80 & tx1_status) / 0x80);
                            byte tx1_magnes = (byte)((0x20 & tx1_status) / 0x20);
                            byte tx1_bateria = (byte)((0x04 & tx1_status) / 0x04);
                            byte tx1_ds2 = (byte)((0x02 & tx1_status) / 0x02);
                            byte tx1_ds4 = (byte)((0x01 & tx1_status) / 0x01); //inaczej na LZ7???
                            bool tx1_tx5 = false;
                            if (tx1_ds2 == 1 && tx1_ds4 == 1) tx1_tx5 = true;

                            // Uses the same b[12] status bits and checkbox rule as the 0x12
                            // branch.
                            if (chIgnorujQmax.Checked) tx1_ds3 = 0;

                            if (tx1_ds3 == 1)//Qmax is overthreshold//byte 43 last bit
                            {
                                odczytyTab.Rows[x][colOdczytyQmax] = "Q";
                            }
                            if (tx1_tx5)//jeśli ten bit jest 1 to nie wszystkie miesiące were overthreshold - nie wiem skąd ta informacja jest brana
                            {
                                odczytyTab.Rows[x][colOdczytyQmax] = "L";
                            }
                            if (tx1_tx5 && tx1_ds3 == 1)
                            {
                                odczytyTab.Rows[x][colOdczytyQmax] = "Q,L";
                            }
                            if (tx1_magnes == 1)
                            {
                                odczytyTab.Rows[x][colOdczytyMagnes] = "1";
                            }
                            if (tx1_bateria == 1)
                            {
                                odczytyTab.Rows[x][colOdczytyBateria] = "1";
                            }
                            //PFI
                            if (b.Length >= 30 + typ_styczen_offset)
                            {
                                // PF_INFO is at 30 plus the offset. The fields are tested in the
                                // order 0x01, 0x02, 0x80, 0x10 at the same fixed addresses as for
                                // 0x12.
                                byte PF_INFO = b[30 + typ_styczen_offset];
                                bool PF_INFO_bit0 = (byte)((0x01 & PF_INFO) / 0x01) == 1;
                                bool PF_INFO_bit1 = (byte)((0x02 & PF_INFO) / 0x02) == 1;
                                bool PF_INFO_bit3 = (byte)((0x10 & PF_INFO) / 0x10) == 1;
                                bool PF_INFO_bit4 = (byte)((0x80 & PF_INFO) / 0x80) == 1;

                                if (PF_INFO_bit0)
                                {
                                    byte bajt29_mask = (byte)(b[31 + typ_styczen_offset] & 0x0F);
                                    var battery = "";
                                    switch (bajt29_mask)
                                    {
                                        case (0x01):
                                            battery = "1.9";
                                            break;
                                        case (0x02):
                                            battery = "2.1";
                                            break;
                                        case (0x03):
                                            battery = "2.2";
                                            break;
                                        case (0x04):
                                            battery = "2.3";
                                            break;
                                        case (0x05):
                                            battery = "2.4";
                                            break;
                                        case (0x06):
                                            battery = "2.5";
                                            break;
                                        case (0x07):
                                            battery = "2.65";
                                            break;
                                        case (0x08):
                                            battery = "2.8";
                                            break;
                                        case (0x09):
                                            battery = "2.9";
                                            break;
                                        case (0x0A):
                                            battery = "3.05";
                                            break;
                                        case (0x0B):
                                            battery = "3.2";
                                            break;
                                        case (0x0C):
                                            battery = "3.35";
                                            break;
                                        case (0x0D):
                                            battery = "3.5";
                                            break;
                                        case (0x0E):
                                            battery = "3.7";
                                            break;
                                        default:
                                            battery = "3.7";
                                            break;
                                    }
                                    odczytyTab.Rows[x][colOdczytyNapiecie] = battery;
                                }
                                else typ_styczen_offset--;
                                if (PF_INFO_bit1)
                                {
                                    // The event date is built as in the 0x12 branch: the high
                                    // nibble of the middle byte is removed, and the month is
                                    // printed in base 10.
                                    byte[] bajt31 = subArray(b, (byte)(32 + typ_styczen_offset), 3);
                                    byte bajt7 = (byte)(bajt31[1] / 16 * 16);
                                    bajt31[1] = (byte)(bajt31[1] - bajt7);

                                    string data = "20" + dodajZero(Convert.ToString(bajt31[0], 16)) + "." + dodajZero(Convert.ToString(bajt31[1], 10)) + "." + dodajZero(Convert.ToString(bajt31[2], 16)) + " ";
                                    byte bajt7bit7 = (byte)((0x80 & bajt7) / 0x80);
                                    // alarms is built but not used. A back-flow entry is added
                                    // only when bit 7 is set.
                                    string alarms = "";
                                    if (bajt7bit7 == 1) alarms += ed("langgvListaMagnes");
                                    if (bajt7bit7 == 1) fraudInformation.Add(new FraudInformation(FraudType.Backflow, data));
                                }
                                else typ_styczen_offset -= 3;
                                if (PF_INFO_bit4)
                                {
                                    byte[] bajt = subArray(b, (byte)(35 + typ_styczen_offset), 3);
                                    if (bajt[0] != 0xFF && bajt[1] != 0xFF && bajt[2] != 0xFF)
                                    {
                                        string data = "20" + dodajZero(Convert.ToString(bajt[0], 16)) + "." + dodajZero(Convert.ToString(bajt[1], 16)) + "." + dodajZero(Convert.ToString(bajt[2], 16));
                                        fraudInformation.Add(new FraudInformation(FraudType.MonthsBackFlow, data + (tx1_tx5 ? "" : "s")));
                                    }
                                }
                                else typ_styczen_offset -= 3;
                                if (PF_INFO_bit3)
                                {
                                    odczytyTab.Rows[x][colOdczytyStyczen_fullValue] = historiaNaString(subArray(b, (byte)(38 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyStyczen] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(38 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyLuty_fullValue] = historiaNaString(subArray(b, (byte)(41 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyLuty] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(41 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyMarzec_fullValue] = historiaNaString(subArray(b, (byte)(44 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyMarzec] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(44 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyKwiecien_fullValue] = historiaNaString(subArray(b, (byte)(47 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyKwiecien] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(47 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyMaj_fullValue] = historiaNaString(subArray(b, (byte)(50 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyMaj] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(50 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyCzerwiec_fullValue] = historiaNaString(subArray(b, (byte)(53 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyCzerwiec] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(53 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyLipiec_fullValue] = historiaNaString(subArray(b, (byte)(56 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyLipiec] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(56 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytySierpien_fullValue] = historiaNaString(subArray(b, (byte)(59 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytySierpien] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(59 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyWrzesien_fullValue] = historiaNaString(subArray(b, (byte)(62 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyWrzesien] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(62 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyPazdziernik_fullValue] = historiaNaString(subArray(b, (byte)(65 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyPazdziernik] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(65 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyListopad_fullValue] = historiaNaString(subArray(b, (byte)(68 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyListopad] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(68 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyGrudzien_fullValue] = historiaNaString(subArray(b, (byte)(71 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyGrudzien] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(71 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                }
                                else typ_styczen_offset -= 36;
                            }
                        }
                        else if (akronim == 0x13)
                        {
                            // Handles akronim 0x13: the clock as in 0x12, all status bits from the
                            // decrypted b[12], and the five-field PF_INFO layout of the 0x15
                            // branch.
                            if (trybSuperAdmin || comm.trybProdukcyjny) odczytyTab.Rows[x][colOdczytyRev] = "TX1.1 OMS" + hh;//Page 7
                            odczytyTab.Rows[x][colOdczytyHiddenRev] = "RFM-TX1.1-OMS";
                            //----------------
                            if (b[23 + typ_styczen_offset] == 0x04 && b[24 + typ_styczen_offset] == 0x6D)
                            {
                                DateTime dt = PocketUtils.DataCzas_13757_TypeF(b[25 + typ_styczen_offset], b[26 + typ_styczen_offset], b[27 + typ_styczen_offset], b[28 + typ_styczen_offset]);
                                odczytyTab.Rows[x][colOdczytyCzasWModule] = $"{dt.Year:D4}.{dt.Month:D2}.{dt.Day:D2} {dt.Hour:D2}:{dt.Minute:D2}:{dt.Second:D2}";
                            }
                            else
                            {
                                typ_styczen_offset -= 6;
                            }/////////////////////
                            // Bit 7 gives Q, bit 6 back-flow, bit 5 magnet, bit 4 optic, bit 3
                            // is_magneto, bit 2 battery, and bits 1 and 0 together give L. All
                            // three checkboxes apply.
                            byte tx1_status = b[12];//co jeśli nie będzia na miejscu bajtu 12?
                            byte tx1_ds3 = (byte)((0x80 & tx1_status) / 0x80);
                            byte tx1_wsteczny = (byte)((0x40 & tx1_status) / 0x40);
                            byte tx1_magnes = (byte)((0x20 & tx1_status) / 0x20);
                            byte tx1_optyka = (byte)((0x10 & tx1_status) / 0x10);
                            byte tx1_ds1 = (byte)((0x08 & tx1_status) / 0x08);
                            byte tx1_bateria = (byte)((0x04 & tx1_status) / 0x04);
                            byte tx1_ds2 = (byte)((0x02 & tx1_status) / 0x02);
                            byte tx1_ds4 = (byte)((0x01 & tx1_status) / 0x01); //inaczej na LZ7???
                            bool tx1_tx5 = false;
                            if (tx1_ds2 == 1 && tx1_ds4 == 1) tx1_tx5 = true;

                            if (chIgnorujPlombe.Checked) tx1_ds1 = 0;
                            if (chIgnorujQmax.Checked) tx1_ds3 = 0;
                            if (chIgnorujWsteczny.Checked) tx1_wsteczny = 0;

                            if (tx1_ds3 == 1)//Qmax is overthreshold//byte 43 last bit
                            {
                                odczytyTab.Rows[x][colOdczytyQmax] = "Q";
                            }
                            if (tx1_tx5)//jeśli ten bit jest 1 to nie wszystkie miesiące were overthreshold - nie wiem skąd ta informacja jest brana
                            {
                                odczytyTab.Rows[x][colOdczytyQmax] = "L";
                            }
                            if (tx1_tx5 && tx1_ds3 == 1)
                            {
                                odczytyTab.Rows[x][colOdczytyQmax] = "Q,L";
                            }
                            if (tx1_wsteczny == 1)
                            {
                                odczytyTab.Rows[x][colOdczytyWsteczny] = "1";
                            }
                            if (tx1_magnes == 1)
                            {
                                odczytyTab.Rows[x][colOdczytyMagnes] = "1";
                            }
                            if (tx1_optyka == 1)
                            {
                                odczytyTab.Rows[x][colOdczytyOptyka] = "1";
                            }
                            if (tx1_ds1 == 1)
                            {
                                is_magneto = true;
                            }
                            if (tx1_bateria == 1)
                            {
                                odczytyTab.Rows[x][colOdczytyBateria] = "1";
                            }
                            // Fixed addresses are voltage 31, event date 32-34, months back-flow
                            // 35-37, counter 38-41, history 42-77. Each absent field lowers the
                            // offset by its size.
                            if (b.Length >= 30 + typ_styczen_offset)
                            {
                                byte PF_INFO = b[30 + typ_styczen_offset];
                                bool PF_INFO_bit0 = (byte)((0x01 & PF_INFO) / 0x01) == 1;
                                bool PF_INFO_bit1 = (byte)((0x02 & PF_INFO) / 0x02) == 1;
                                bool PF_INFO_bit2 = (byte)((0x04 & PF_INFO) / 0x04) == 1;
                                bool PF_INFO_bit3 = (byte)((0x10 & PF_INFO) / 0x10) == 1;
                                bool PF_INFO_bit4 = (byte)((0x80 & PF_INFO) / 0x80) == 1;

                                if (PF_INFO_bit0)
                                {
                                    byte bajt29_mask = (byte)(b[31 + typ_styczen_offset] & 0x0F);
                                    var battery = "";
                                    switch (bajt29_mask)
                                    {
                                        case (0x01):
                                            battery = "1.9";
                                            break;
                                        case (0x02):
                                            battery = "2.1";
                                            break;
                                        case (0x03):
                                            battery = "2.2";
                                            break;
                                        case (0x04):
                                            battery = "2.3";
                                            break;
                                        case (0x05):
                                            battery = "2.4";
                                            break;
                                        case (0x06):
                                            battery = "2.5";
                                            break;
                                        case (0x07):
                                            battery = "2.65";
                                            break;
                                        case (0x08):
                                            battery = "2.8";
                                            break;
                                        case (0x09):
                                            battery = "2.9";
                                            break;
                                        case (0x0A):
                                            battery = "3.05";
                                            break;
                                        case (0x0B):
                                            battery = "3.2";
                                            break;
                                        case (0x0C):
                                            battery = "3.35";
                                            break;
                                        case (0x0D):
                                            battery = "3.5";
                                            break;
                                        case (0x0E):
                                            battery = "3.7";
                                            break;
                                        default:
                                            battery = "3.7";
                                            break;
                                    }
                                    if (Convert.ToUInt32(element.Substring(0, 8)) > 18275896)
                                    {
                                        battery = battery.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                                        odczytyTab.Rows[x][colOdczytyNapiecie] =
                                            LinearNormalize(0d, 3.2, 0d, 3.7, Convert.ToDouble(battery))
                                            .ToString("F2").TrimEnd(new char[] { '0' });
                                    }
                                    else
                                    {
                                        odczytyTab.Rows[x][colOdczytyNapiecie] = battery;
                                    }
                                }
                                else typ_styczen_offset--;
                                if (PF_INFO_bit1)
                                {
                                    // The high nibble of the middle byte carries back-flow (bit
                                    // 7), magnet (bit 6) and optic (bit 5). Each set bit adds its
                                    // own entry with the same date text.
                                    byte[] bajt31 = subArray(b, (byte)(32 + typ_styczen_offset), 3);
                                    byte bajt7 = (byte)(bajt31[1] / 16 * 16);
                                    bajt31[1] = (byte)(bajt31[1] - bajt7);

                                    string data = "20" + dodajZero(Convert.ToString(bajt31[0], 16)) + "." + dodajZero(Convert.ToString(bajt31[1], 10)) + "." + dodajZero(Convert.ToString(bajt31[2], 16)) + " ";
                                    byte bajt7bit7 = (byte)((0x80 & bajt7) / 0x80);
                                    byte bajt7bit6 = (byte)((0x40 & bajt7) / 0x40);
                                    byte bajt7bit5 = (byte)((0x20 & bajt7) / 0x20);
                                    if (bajt7bit7 == 1) fraudInformation.Add(new FraudInformation(FraudType.Backflow, data));
                                    if (bajt7bit6 == 1) fraudInformation.Add(new FraudInformation(FraudType.Magneto, data));
                                    if (bajt7bit5 == 1) fraudInformation.Add(new FraudInformation(FraudType.Optic, data));
                                }
                                else typ_styczen_offset -= 3;
                                if (PF_INFO_bit4)
                                {
                                    byte[] bajt = subArray(b, (byte)(35 + typ_styczen_offset), 3);
                                    if (bajt[0] != 0xFF && bajt[1] != 0xFF && bajt[2] != 0xFF)
                                    {
                                        string data = "20" + dodajZero(Convert.ToString(bajt[0], 16)) + "." + dodajZero(Convert.ToString(bajt[1], 16)) + "." + dodajZero(Convert.ToString(bajt[2], 16));
                                        fraudInformation.Add(new FraudInformation(FraudType.MonthsBackFlow, data + (tx1_tx5 ? "" : "s")));
                                    }
                                }
                                else typ_styczen_offset -= 3;
                                if (PF_INFO_bit2)
                                {
                                    // Example: 10 27 00 00 is 10000, divided by 1000 gives 10, and
                                    // with M = 100 the cell gets 1000.
                                    double licznik_wsteczny = (b[38 + typ_styczen_offset] + b[39 + typ_styczen_offset] * 256 + b[40 + typ_styczen_offset] * 65536 + b[41 + typ_styczen_offset] * 16777216) / 1000.0;
                                    odczytyTab.Rows[x][colOdczytyLitryWsteczne] = (M * licznik_wsteczny).ToString();
                                }
                                else typ_styczen_offset -= 4;
                                if (PF_INFO_bit3)
                                {
                                    // History is twelve values at three-byte steps from 42 plus
                                    // the offset, January first.
                                    odczytyTab.Rows[x][colOdczytyStyczen_fullValue] = historiaNaString(subArray(b, (byte)(42 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyStyczen] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(42 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyLuty_fullValue] = historiaNaString(subArray(b, (byte)(45 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyLuty] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(45 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyMarzec_fullValue] = historiaNaString(subArray(b, (byte)(48 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyMarzec] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(48 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyKwiecien_fullValue] = historiaNaString(subArray(b, (byte)(51 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyKwiecien] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(51 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyMaj_fullValue] = historiaNaString(subArray(b, (byte)(54 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyMaj] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(54 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyCzerwiec_fullValue] = historiaNaString(subArray(b, (byte)(57 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyCzerwiec] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(57 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyLipiec_fullValue] = historiaNaString(subArray(b, (byte)(60 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyLipiec] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(60 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytySierpien_fullValue] = historiaNaString(subArray(b, (byte)(63 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytySierpien] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(63 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyWrzesien_fullValue] = historiaNaString(subArray(b, (byte)(66 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyWrzesien] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(66 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyPazdziernik_fullValue] = historiaNaString(subArray(b, (byte)(69 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyPazdziernik] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(69 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyListopad_fullValue] = historiaNaString(subArray(b, (byte)(72 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyListopad] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(72 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyGrudzien_fullValue] = historiaNaString(subArray(b, (byte)(75 + typ_styczen_offset), 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyGrudzien] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b, (byte)(75 + typ_styczen_offset), 3), magic_number)), 2, 1);
                                }
                                else typ_styczen_offset -= 36;
                            }
                        }
                        else if (akronim >= 5 && akronim < 10)//dawne (stare) IWM
                        {
                            // Types 5-9 read their optional fields from the hex text: status from
                            // byte 12, PF_INFO from byte 22, and the rest from byte 23 onward,
                            // held in b2. Each present field is cut off the front of b2, so the
                            // order of the blocks below is the frame order, which differs from the
                            // bit order.
                            if (trybSuperAdmin || comm.trybProdukcyjny) odczytyTab.Rows[x][colOdczytyRev] = "TX1.1/2.1" + hh;
                            odczytyTab.Rows[x][colOdczytyHiddenRev] = "RFM-TX1.1-RFM";
                            //alarms and info byte 
                            byte iwm_tx3_status = Convert.ToByte(str.Substring(24, 2), 16);
                            // Bit 7 gives Q, bit 6 back-flow, bit 5 magnet, bit 4 optic, bit 3
                            // is_magneto, bit 2 battery, and bits 1 and 0 together give L.
                            byte iwm_tx3_ds3 = (byte)((0x80 & iwm_tx3_status) / 0x80);
                            byte iwm_tx3_wsteczny = (byte)((0x40 & iwm_tx3_status) / 0x40);
                            byte iwm_tx3_magnes = (byte)((0x20 & iwm_tx3_status) / 0x20);
                            byte iwm_tx3_optyka = (byte)((0x10 & iwm_tx3_status) / 0x10);
                            byte iwm_tx3_ds1 = (byte)((0x08 & iwm_tx3_status) / 0x08);
                            byte iwm_tx3_bateria = (byte)((0x04 & iwm_tx3_status) / 0x04);
                            byte iwm_tx3_ds2 = (byte)((0x02 & iwm_tx3_status) / 0x02);
                            byte iwm_tx3_ds4 = (byte)((0x01 & iwm_tx3_status) / 0x01);
                            bool iwm_tx3_tx5 = false;
                            if (iwm_tx3_ds2 == 1 && iwm_tx3_ds4 == 1) iwm_tx3_tx5 = true;

                            // All three ignore checkboxes clear their bits before the flags are
                            // written.
                            if (chIgnorujPlombe.Checked) iwm_tx3_ds1 = 0;
                            if (chIgnorujQmax.Checked) iwm_tx3_ds3 = 0;
                            if (chIgnorujWsteczny.Checked) iwm_tx3_wsteczny = 0;

                            if (iwm_tx3_ds3 == 1)
                            {
                                odczytyTab.Rows[x][colOdczytyQmax] = "Q";
                            }
                            if (iwm_tx3_tx5)
                            {
                                odczytyTab.Rows[x][colOdczytyQmax] = "L";
                            }

                            if (iwm_tx3_tx5 && iwm_tx3_ds3 == 1)
                            {
                                odczytyTab.Rows[x][colOdczytyQmax] = "Q,L";
                            }
                            if (iwm_tx3_wsteczny == 1)
                            {
                                odczytyTab.Rows[x][colOdczytyWsteczny] = "1";
                            }
                            if (iwm_tx3_magnes == 1)
                            {
                                odczytyTab.Rows[x][colOdczytyMagnes] = "1";
                            }
                            if (iwm_tx3_optyka == 1)
                            {
                                odczytyTab.Rows[x][colOdczytyOptyka] = "1";
                            }
                            if (iwm_tx3_ds1 == 1)
                            {
                                is_magneto = true;
                            }
                            if (iwm_tx3_bateria == 1)
                            {
                                odczytyTab.Rows[x][colOdczytyBateria] = "1";
                            }
                            if (str.Length > 44)
                            {
                                // The length test covers only the PF_INFO pair itself. The fields
                                // after it are read without further length checks.
                                byte PF_INFO = Convert.ToByte(str.Substring(44, 2), 16);
                                byte PF_INFO_bit0 = (byte)((0x01 & PF_INFO) / 0x01);
                                byte PF_INFO_bit1 = (byte)((0x02 & PF_INFO) / 0x02);
                                byte PF_INFO_bit2 = (byte)((0x04 & PF_INFO) / 0x04);
                                byte PF_INFO_bit3 = (byte)((0x08 & PF_INFO) / 0x08);
                                byte PF_INFO_bit4 = (byte)((0x10 & PF_INFO) / 0x10);
                                byte PF_INFO_bit5 = (byte)((0x20 & PF_INFO) / 0x20);
                                byte PF_INFO_bit6 = (byte)((0x40 & PF_INFO) / 0x40);
                                byte PF_INFO_bit7 = (byte)((0x80 & PF_INFO) / 0x80);
                                // b2 starts at frame byte 23. Each block below takes its bytes
                                // from the front and keeps the rest. The (byte) casts on the
                                // remaining length hold as long as the payload is shorter than 256
                                // bytes.
                                byte[] b2 = PocketUtils.HexToByte(str.Substring(46, str.Length - 46));
                                if (PF_INFO_bit0 == 1)
                                {
                                    // The whole byte is used for the voltage lookup, without the
                                    // nibble mask used by other types, so any value above 0x0E
                                    // gives "3.7".
                                    byte bajt5_p = b2[0];
                                    b2 = subArray(b2, 1, (byte)(b2.Length - 1));
                                    string battery = "";
                                    switch (bajt5_p)
                                    {
                                        case (0x01):
                                            battery = "1.9";
                                            break;
                                        case (0x02):
                                            battery = "2.1";
                                            break;
                                        case (0x03):
                                            battery = "2.2";
                                            break;
                                        case (0x04):
                                            battery = "2.3";
                                            break;
                                        case (0x05):
                                            battery = "2.4";
                                            break;
                                        case (0x06):
                                            battery = "2.5";
                                            break;
                                        case (0x07):
                                            battery = "2.65";
                                            break;
                                        case (0x08):
                                            battery = "2.8";
                                            break;
                                        case (0x09):
                                            battery = "2.9";
                                            break;
                                        case (0x0A):
                                            battery = "3.05";
                                            break;
                                        case (0x0B):
                                            battery = "3.2";
                                            break;
                                        case (0x0C):
                                            battery = "3.35";
                                            break;
                                        case (0x0D):
                                            battery = "3.5";
                                            break;
                                        case (0x0E):
                                            battery = "3.7";
                                            break;
                                        default:
                                            battery = "3.7";
                                            break;
                                    }
                                    odczytyTab.Rows[x][colOdczytyNapiecie] = battery;
                                }
                                if (PF_INFO_bit6 == 1)
                                {
                                    // The cover-removal date comes second in this layout, right
                                    // after the voltage. Its month is printed in base 10, and year
                                    // and day in hex.
                                    byte[] bajt7 = subArray(b2, 0, 3);
                                    b2 = subArray(b2, 3, (byte)(b2.Length - 3));
                                    string data = "20" + dodajZero(Convert.ToString(bajt7[0], 16)) + "." + dodajZero(Convert.ToString(bajt7[1], 10)) + "." + dodajZero(Convert.ToString(bajt7[2], 16)) + " ";
                                    fraudInformation.Add(new FraudInformation(FraudType.DateAfterCoverRemoval, data));
                                }
                                if (PF_INFO_bit1 == 1)
                                {
                                    // The high nibble of the middle byte holds the event bits (7
                                    // back-flow, 6 magnet, 5 optic) and is subtracted to leave the
                                    // month.
                                    byte[] bajt7 = subArray(b2, 0, 3);
                                    b2 = subArray(b2, 3, (byte)(b2.Length - 3));
                                    byte tmp_bajt7_1 = (byte)(bajt7[1] / 16 * 16);
                                    bajt7[1] = (byte)(bajt7[1] - tmp_bajt7_1);

                                    string data = "20" + dodajZero(Convert.ToString(bajt7[0], 16)) + "." + dodajZero(Convert.ToString(bajt7[1], 10)) + "." + dodajZero(Convert.ToString(bajt7[2], 16)) + " ";
                                    byte bajt7bit7 = (byte)((0x80 & tmp_bajt7_1) / 0x80);
                                    byte bajt7bit6 = (byte)((0x40 & tmp_bajt7_1) / 0x40);
                                    byte bajt7bit5 = (byte)((0x20 & tmp_bajt7_1) / 0x20);
                                    if (bajt7bit7 == 1) fraudInformation.Add(new FraudInformation(FraudType.Backflow, data));
                                    if (bajt7bit6 == 1) fraudInformation.Add(new FraudInformation(FraudType.Magneto, data));
                                    if (bajt7bit5 == 1) fraudInformation.Add(new FraudInformation(FraudType.Optic, data));
                                }
                                if (PF_INFO_bit7 == 1)
                                {
                                    // The months back-flow date comes before the counter. "s" is
                                    // added when status bits 0 and 1 are not both set.
                                    byte[] bajt7 = subArray(b2, 0, 3);
                                    b2 = subArray(b2, 3, (byte)(b2.Length - 3));
                                    string data = "20" + dodajZero(Convert.ToString(bajt7[0], 16)) + "." + dodajZero(Convert.ToString(bajt7[1], 16)) + "." + dodajZero(Convert.ToString(bajt7[2], 16));
                                    fraudInformation.Add(new FraudInformation(FraudType.MonthsBackFlow, data + (iwm_tx3_tx5 ? "" : "s")));
                                }
                                if (PF_INFO_bit2 == 1)
                                {
                                    // The four counter bytes are removed from b2 even when
                                    // chIgnorujWsteczny is checked, so the fields after them stay
                                    // at the right place.
                                    byte[] tmp_b2 = subArray(b2, 0, 4);
                                    b2 = subArray(b2, 4, (byte)(b2.Length - 4));
                                    double tmp = tmp_b2[0] + tmp_b2[1] * 256 + tmp_b2[2] * 65536 + tmp_b2[3] * 16777216;
                                    if (!chIgnorujWsteczny.Checked)
                                    {
                                        var val = tmp / 1000.0;
                                        // For back-flow, these branches compare magic_number with
                                        // the same 0x13..0x16 unit codes used for the main
                                        // reading.
                                        if (magic_number == 0x13)
                                        {
                                        }
                                        else if (magic_number == 0x14)
                                        {
                                            val *= 10;
                                        }
                                        else if (magic_number == 0x15)
                                        {
                                            val *= 100;
                                        }
                                        else if (magic_number == 0x16)
                                        {
                                            val *= 1000;
                                        }
                                        // Unlike the main reading, a code outside 0x13-0x16 leaves
                                        // the value unscaled here. Example: 10 27 00 00 with code
                                        // 0x15 gives 10 * 100 = 1000.
                                        odczytyTab.Rows[x][colOdczytyLitryWsteczne] = val.ToString();
                                    }
                                }
                                if (PF_INFO_bit5 == 1)
                                {
                                    // The magnetic event date comes next, read as three hex-digit
                                    // parts, year first.
                                    byte[] bajt7 = subArray(b2, 0, 3);
                                    b2 = subArray(b2, 3, (byte)(b2.Length - 3));
                                    string data = "20" + dodajZero(Convert.ToString(bajt7[0], 16)) + "." + dodajZero(Convert.ToString(bajt7[1], 16)) + "." + dodajZero(Convert.ToString(bajt7[2], 16)) + " ";
                                    fraudInformation.Add(new FraudInformation(FraudType.Magnetic, data));
                                }
                                if (PF_INFO_bit3 == 1)
                                {
                                    // The module clock is six bytes, seconds first. It is printed
                                    // in reverse order as hex digits, with the last byte as the
                                    // year after "20".
                                    byte[] bajt7 = subArray(b2, 0, 6);
                                    b2 = subArray(b2, 6, (byte)(b2.Length - 6));
                                    odczytyTab.Rows[x][colOdczytyCzasWModule] = "20" + dodajZero(Convert.ToString(bajt7[5], 16)) + "." + dodajZero(Convert.ToString(bajt7[4], 16)) + "." + dodajZero(Convert.ToString(bajt7[3], 16)) + " " + dodajZero(Convert.ToString(bajt7[2], 16)) + ":" +
                                        dodajZero(Convert.ToString(bajt7[1], 16)) + ":" + dodajZero(Convert.ToString(bajt7[0], 16));
                                }

                                if (PF_INFO_bit4 == 1)
                                {
                                    // History is twelve three-byte values from the front of
                                    // whatever is left in b2, January first.
                                    odczytyTab.Rows[x][colOdczytyStyczen_fullValue] = historiaNaString(subArray(b2, 0, 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyStyczen] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b2, 0, 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyLuty_fullValue] = historiaNaString(subArray(b2, 3, 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyLuty] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b2, 3, 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyMarzec_fullValue] = historiaNaString(subArray(b2, 6, 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyMarzec] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b2, 6, 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyKwiecien_fullValue] = historiaNaString(subArray(b2, 9, 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyKwiecien] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b2, 9, 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyMaj_fullValue] = historiaNaString(subArray(b2, 12, 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyMaj] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b2, 12, 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyCzerwiec_fullValue] = historiaNaString(subArray(b2, 15, 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyCzerwiec] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b2, 15, 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyLipiec_fullValue] = historiaNaString(subArray(b2, 18, 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyLipiec] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b2, 18, 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytySierpien_fullValue] = historiaNaString(subArray(b2, 21, 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytySierpien] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b2, 21, 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyWrzesien_fullValue] = historiaNaString(subArray(b2, 24, 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyWrzesien] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b2, 24, 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyPazdziernik_fullValue] = historiaNaString(subArray(b2, 27, 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyPazdziernik] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b2, 27, 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyListopad_fullValue] = historiaNaString(subArray(b2, 30, 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyListopad] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b2, 30, 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyGrudzien_fullValue] = historiaNaString(subArray(b2, 33, 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyGrudzien] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b2, 33, 3), magic_number)), 2, 1);
                                }
                            }
                        }
                        else // pozostałe OMS
                        {
                            // Any other OMS type. It sets only the visible type column, not
                            // colOdczytyHiddenRev. It decodes bits 7 to 2 of the status byte as in
                            // types 5-9, but not the L combination of bits 1 and 0.
                            if (trybSuperAdmin || comm.trybProdukcyjny) odczytyTab.Rows[x][colOdczytyRev] = "TX1/TX2" + hh;
                            byte iwm_tx3_status = Convert.ToByte(str.Substring(24, 2), 16);
                            byte iwm_tx3_ds3 = (byte)((0x80 & iwm_tx3_status) / 0x80);
                            byte iwm_tx3_wsteczny = (byte)((0x40 & iwm_tx3_status) / 0x40);
                            byte iwm_tx3_magnes = (byte)((0x20 & iwm_tx3_status) / 0x20);
                            byte iwm_tx3_optyka = (byte)((0x10 & iwm_tx3_status) / 0x10);
                            byte iwm_tx3_ds1 = (byte)((0x08 & iwm_tx3_status) / 0x08);
                            byte iwm_tx3_bateria = (byte)((0x04 & iwm_tx3_status) / 0x04);

                            if (chIgnorujPlombe.Checked) iwm_tx3_ds1 = 0;
                            if (chIgnorujQmax.Checked) iwm_tx3_ds3 = 0;
                            if (chIgnorujWsteczny.Checked) iwm_tx3_wsteczny = 0;

                            if (iwm_tx3_ds3 == 1)
                            {
                                odczytyTab.Rows[x][colOdczytyQmax] = "Q";
                            }
                            if (iwm_tx3_wsteczny == 1)
                            {
                                odczytyTab.Rows[x][colOdczytyWsteczny] = "1";
                            }
                            if (iwm_tx3_magnes == 1)
                            {
                                odczytyTab.Rows[x][colOdczytyMagnes] = "1";
                            }
                            if (iwm_tx3_optyka == 1)
                            {
                                odczytyTab.Rows[x][colOdczytyOptyka] = "1";
                            }
                            if (iwm_tx3_ds1 == 1)
                            {
                                is_magneto = true;
                            }
                            if (iwm_tx3_bateria == 1)
                            {
                                odczytyTab.Rows[x][colOdczytyBateria] = "1";
                            }
                            if (str.Length > 44)
                            {
                                // PF_INFO uses masks 0x01 to 0x10: voltage, event date, back-flow
                                // block, clock, history. The blocks below read them in that order,
                                // except that the back-flow block also depends on the remaining
                                // length.
                                byte PF_INFO = Convert.ToByte(str.Substring(44, 2), 16);
                                byte PF_INFO_bit0 = (byte)((0x01 & PF_INFO) / 0x01);
                                byte PF_INFO_bit1 = (byte)((0x02 & PF_INFO) / 0x02);
                                byte PF_INFO_bit2 = (byte)((0x04 & PF_INFO) / 0x04);
                                byte PF_INFO_bit3 = (byte)((0x08 & PF_INFO) / 0x08);
                                byte PF_INFO_bit4 = (byte)((0x10 & PF_INFO) / 0x10);
                                byte[] b2 = PocketUtils.HexToByte(str.Substring(46, str.Length - 46));
                                if (PF_INFO_bit0 == 1)
                                {
                                    // The voltage byte is used whole, as in types 5-9, and is then
                                    // cut off b2.
                                    byte bajt5_p = b2[0];
                                    b2 = subArray(b2, 1, (byte)(b2.Length - 1));
                                    string battery = "";
                                    switch (bajt5_p)
                                    {
                                        case (0x01):
                                            battery = "1.9";
                                            break;
                                        case (0x02):
                                            battery = "2.1";
                                            break;
                                        case (0x03):
                                            battery = "2.2";
                                            break;
                                        case (0x04):
                                            battery = "2.3";
                                            break;
                                        case (0x05):
                                            battery = "2.4";
                                            break;
                                        case (0x06):
                                            battery = "2.5";
                                            break;
                                        case (0x07):
                                            battery = "2.65";
                                            break;
                                        case (0x08):
                                            battery = "2.8";
                                            break;
                                        case (0x09):
                                            battery = "2.9";
                                            break;
                                        case (0x0A):
                                            battery = "3.05";
                                            break;
                                        case (0x0B):
                                            battery = "3.2";
                                            break;
                                        case (0x0C):
                                            battery = "3.35";
                                            break;
                                        case (0x0D):
                                            battery = "3.5";
                                            break;
                                        case (0x0E):
                                            battery = "3.7";
                                            break;
                                        default:
                                            battery = "3.7";
                                            break;
                                    }
                                    odczytyTab.Rows[x][colOdczytyNapiecie] = battery;
                                }
                                if (PF_INFO_bit1 == 1)
                                {
                                    // The event date with back-flow, magnet and optic bits in the
                                    // high nibble of its middle byte is built as in types 5-9.
                                    byte[] bajt7 = subArray(b2, 0, 3);
                                    b2 = subArray(b2, 3, (byte)(b2.Length - 3));
                                    byte tmp_bajt7_1 = (byte)(bajt7[1] / 16 * 16);
                                    bajt7[1] = (byte)(bajt7[1] - tmp_bajt7_1);

                                    string data = "20" + dodajZero(Convert.ToString(bajt7[0], 16)) + "." + dodajZero(Convert.ToString(bajt7[1], 10)) + "." + dodajZero(Convert.ToString(bajt7[2], 16)) + " ";
                                    byte bajt7bit7 = (byte)((0x80 & tmp_bajt7_1) / 0x80);
                                    byte bajt7bit6 = (byte)((0x40 & tmp_bajt7_1) / 0x40);
                                    byte bajt7bit5 = (byte)((0x20 & tmp_bajt7_1) / 0x20);
                                    if (bajt7bit7 == 1) fraudInformation.Add(new FraudInformation(FraudType.Backflow, data));
                                    if (bajt7bit6 == 1) fraudInformation.Add(new FraudInformation(FraudType.Magneto, data));
                                    if (bajt7bit5 == 1) fraudInformation.Add(new FraudInformation(FraudType.Optic, data));
                                }
                                // option enables the six-byte back-flow block only when b2 is long
                                // enough for what follows: more than 36 bytes when history is
                                // flagged, or more than 6 when the clock is flagged. When option
                                // is false the six bytes are not removed from b2, and the clock
                                // and history are read from the same start.
                                bool option = false;
                                if (PF_INFO_bit4 == 1 && b2.Length > 36) option = true;
                                if (PF_INFO_bit3 == 1 && b2.Length > 6) option = true;
                                if (option == true && PF_INFO_bit2 == 1)
                                {
                                    // Bytes 0-3 of the block are the little-endian back-flow
                                    // counter, scaled like the counter of types 5-9. Bytes 4 and 5
                                    // are a month bit mask.
                                    byte[] bajt7 = subArray(b2, 0, 6);
                                    b2 = subArray(b2, 6, (byte)(b2.Length - 6));
                                    double tmp = bajt7[0] + bajt7[1] * 256 + bajt7[2] * 65536 + bajt7[3] * 16777216;
                                    if (!chIgnorujWsteczny.Checked)
                                    {
                                        var val = tmp / 1000.0;
                                        if (magic_number == 0x13)
                                        {
                                        }
                                        else if (magic_number == 0x14)
                                        {
                                            val *= 10;
                                        }
                                        else if (magic_number == 0x15)
                                        {
                                            val *= 100;
                                        }
                                        else if (magic_number == 0x16)
                                        {
                                            val *= 1000;
                                        }
                                        odczytyTab.Rows[x][colOdczytyLitryWsteczne] = val.ToString();
                                    }
                                    // bajt7[4] bits 0-7 add the numbers 1 to 8, and bajt7[5] bits
                                    // 0-3 add 9 to 12. Example: bajt7[4] = 0x05 and bajt7[5] =
                                    // 0x02 give "1, 3, 10".
                                    byte bajt25 = bajt7[5];
                                    byte bajt26 = bajt7[4];
                                    byte bajt25bit3 = (byte)((0x08 & bajt25) / 0x08);
                                    byte bajt25bit2 = (byte)((0x04 & bajt25) / 0x04);
                                    byte bajt25bit1 = (byte)((0x02 & bajt25) / 0x02);
                                    byte bajt25bit0 = (byte)((0x01 & bajt25) / 0x01);
                                    byte bajt26bit7 = (byte)((0x80 & bajt26) / 0x80);
                                    byte bajt26bit6 = (byte)((0x40 & bajt26) / 0x40);
                                    byte bajt26bit5 = (byte)((0x20 & bajt26) / 0x20);
                                    byte bajt26bit4 = (byte)((0x10 & bajt26) / 0x10);
                                    byte bajt26bit3 = (byte)((0x08 & bajt26) / 0x08);
                                    byte bajt26bit2 = (byte)((0x04 & bajt26) / 0x04);
                                    byte bajt26bit1 = (byte)((0x02 & bajt26) / 0x02);
                                    byte bajt26bit0 = (byte)((0x01 & bajt26) / 0x01);
                                    string miesiace = "";
                                    if (bajt26bit0 == 1) miesiace += "1, ";
                                    if (bajt26bit1 == 1) miesiace += "2, ";
                                    if (bajt26bit2 == 1) miesiace += "3, ";
                                    if (bajt26bit3 == 1) miesiace += "4, ";
                                    if (bajt26bit4 == 1) miesiace += "5, ";
                                    if (bajt26bit5 == 1) miesiace += "6, ";
                                    if (bajt26bit6 == 1) miesiace += "7, ";
                                    if (bajt26bit7 == 1) miesiace += "8, ";
                                    if (bajt25bit0 == 1) miesiace += "9, ";
                                    if (bajt25bit1 == 1) miesiace += "10, ";
                                    if (bajt25bit2 == 1) miesiace += "11, ";
                                    if (bajt25bit3 == 1) miesiace += "12, ";
                                    // The trailing ", " is cut. An empty mask leaves an empty
                                    // string, which is still written unless back-flow is ignored.
                                    if (miesiace.Length > 0) miesiace = miesiace.Substring(0, miesiace.Length - 2);
                                    if (!chIgnorujWsteczny.Checked) odczytyTab.Rows[x][colOdczytyMiesiaceWsteczne] = miesiace;
                                }
                                if (PF_INFO_bit3 == 1)
                                {
                                    // The module clock uses the same six-byte, seconds-first order
                                    // as in types 5-9.
                                    byte[] bajt7 = subArray(b2, 0, 6);
                                    b2 = subArray(b2, 6, (byte)(b2.Length - 6));
                                    odczytyTab.Rows[x][colOdczytyCzasWModule] = "20" + dodajZero(Convert.ToString(bajt7[5], 16)) + "." + dodajZero(Convert.ToString(bajt7[4], 16)) + "." + dodajZero(Convert.ToString(bajt7[3], 16)) + " " + dodajZero(Convert.ToString(bajt7[2], 16)) + ":" +
                                        dodajZero(Convert.ToString(bajt7[1], 16)) + ":" + dodajZero(Convert.ToString(bajt7[0], 16));
                                }
                                if (PF_INFO_bit4 == 1)
                                {
                                    // This layout starts its history with December, then fills
                                    // January to November, twelve values in all.
                                    odczytyTab.Rows[x][colOdczytyGrudzien_fullValue] = historiaNaString(subArray(b2, 0, 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyGrudzien] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b2, 0, 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyStyczen_fullValue] = historiaNaString(subArray(b2, 3, 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyStyczen] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b2, 3, 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyLuty_fullValue] = historiaNaString(subArray(b2, 6, 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyLuty] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b2, 6, 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyMarzec_fullValue] = historiaNaString(subArray(b2, 9, 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyMarzec] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b2, 9, 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyKwiecien_fullValue] = historiaNaString(subArray(b2, 12, 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyKwiecien] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b2, 12, 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyMaj_fullValue] = historiaNaString(subArray(b2, 15, 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyMaj] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b2, 15, 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyCzerwiec_fullValue] = historiaNaString(subArray(b2, 18, 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyCzerwiec] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b2, 18, 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyLipiec_fullValue] = historiaNaString(subArray(b2, 21, 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyLipiec] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b2, 21, 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytySierpien_fullValue] = historiaNaString(subArray(b2, 24, 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytySierpien] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b2, 24, 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyWrzesien_fullValue] = historiaNaString(subArray(b2, 27, 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyWrzesien] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b2, 27, 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyPazdziernik_fullValue] = historiaNaString(subArray(b2, 30, 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyPazdziernik] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b2, 30, 3), magic_number)), 2, 1);
                                    odczytyTab.Rows[x][colOdczytyListopad_fullValue] = historiaNaString(subArray(b2, 33, 3), magic_number);
                                    odczytyTab.Rows[x][colOdczytyListopad] = ZaokraglWskazanie(Convert.ToDouble(historiaNaString(subArray(b2, 33, 3), magic_number)), 2, 1);
                                }
                            }
                        }

                        // These steps run after every type branch, so they see all flags and fraud
                        // entries. ProcessNoConsumption gets akronim, and its result changes what
                        // SetFraudsInformation and SetOpenAlarm write. SetAlarmsCount comes after
                        // all flag writes.
                        OznaczRozjechanyZegar(x);

                        // isNoConsumption is computed once and shared by the two calls below, so
                        // both see the same answer for this row.
                        var isNoConsumption = ProcessNoConsumption(x, akronim);

                        SetFraudsInformation(x, fraudInformation, isNoConsumption);
                        SetOpenAlarm(x, is_magneto, isNoConsumption);
                        SetAlarmsCount(x);

                        // With ukrywanie set, every decoded row is marked hidden. Ukryj below runs
                        // for decoded and still-encrypted rows alike.
                        if (ukrywanie) odczytyTab.Rows[x][colUkryty] = true;
                    }
                    else
                    {
                        // An encrypted or undecodable frame only gets the localized text in the
                        // reading column. The clock, fraud and alarm-count steps above are
                        // skipped.
                        odczytyTab.Rows[x][colOdczytyM3] = ed("langOdczytyZaszyfrowane");
                    }

                    // These three helpers run for both outcomes of the OMS path. They are not
                    // reached from the manufacturer branches above, nor after the early return for
                    // byte 8 = 0x19.
                    Ukryj(x);

                    FiltrujWgUlicy(x);

                    // The new-read mark is the last step, after hiding and street filtering have
                    // been applied to this row.
                    OznaczNowyOdczyt(x);
                }
            }
            catch
            {
                // Any exception in the method ends here. Only the remark column changes, so cells
                // written before the failure keep their values, and the closing helpers are not
                // called for this row.
                odczytyTab.Rows[x][colOdczytyUwagi] = "data error";
            }
        }
    }
}
