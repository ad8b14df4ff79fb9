using System;
using System.Collections.Generic;
using System.IO.Ports;
using Common.Models;
using PCComm.Commons;

namespace PCComm
{
    /// <summary>
    /// The radio link (frmMain.comm): the COM port of the receiver, the buffer of received frames
    /// (listaOdczytow), the keys used to read them, and the programming of Hydrolink modules
    /// (pakietProgramowania, sent when a module in programming mode wakes up).
    /// </summary>
    public class CommunicationManager
    {
        /// <summary>Hydrolink module type being programmed (frmMain.7.cs, SelectedDevice_Changed).</summary>
        public enum TypUrzadzenia
        {
            TX1,
            TX2,
            TXE,
            TX1_1,
            TX2_1,
            TXE1_1,
            TXE1_1OMS,
            TX3,
            TX4
        }

        /// <summary>Program language, values of PCComm.Language.</summary>
        public int wybranyJezyk;

        // Buffer of received frames: one text line per frame (sensor no. 0-7, time 47-65, hex frame from 69).
        public List<string> listaOdczytow = new List<string>();
        public List<string> listaBezposrednia = new List<string>();
        /// <summary>Set while the buffer is loaded from or saved to a file.</summary>
        public bool OdczytZapisBufora;
        public bool blokadaStosu;
        /// <summary>Number of meters read (counted by przypiszPojedynczyOdczytDoListy).</summary>
        public int odczytane;
        public bool wylaczMechanizmOchronyNowszychOdczytow;
        public bool nieUzywajMechanizmuZabezpieczeniaPrzedStarymiOdczytami;
        public bool ConfigurationModeFiltering;

        // Keys: global AES key, individual sensor keys, the additional 32-byte key, and the 6-byte
        // password of old-type modules read from the list file.
        public byte[] AES_Key = new byte[16];
        public AesKeysList ListaKluczy = new AesKeysList();
        public byte[] BmetersCryptoHansaB = new byte[32];
        public KeyPolicy keyPolicy;
        public byte[] hasloZListy = new byte[] { 0, 0, 0, 0, 0, 0 };

        // Programming of Hydrolink modules (frmMain.5.cs aktualizujPakietProgramowania fills at most
        // 29 bytes: 0x78, 7 date/time, 4 or 5 reading, 14 or 15 configuration).
        public byte[] pakietProgramowania = new byte[29];
        public TypUrzadzenia wybranyTypUrzadzenia;
        public bool trybProgramowania;
        public bool trybProdukcyjny;
        public bool trybPanel;
        public bool newFirmware;
        public bool RFMTXE1_1;
        public bool lagProgramowania;
        public bool ustawieniaPonizej10Lat;
        /// <summary>OMS medium of TXE1.1 OMS: 2 electricity, 3 gas, 4 heat, 7 water.</summary>
        public int TXE_OMS_Medium;

        public CommunicationManager()
        {
        }

        /// <summary>Port of the radio receiver.</summary>
        public SerialPort comPort = new SerialPort();

        public void ClosePort()
        {
            if (comPort.IsOpen) comPort.Close();
        }

        public void WriteData(byte[] dane, int ile)
        {
            throw new NotImplementedException("pending: J01");
        }

        /// <summary>Decrypts the payload of an old-type module frame (hex in, hex out).</summary>
        public string Deszyfruj(string dane)
        {
            throw new NotImplementedException("pending: J01");
        }

        /// <summary>Adds a frame to the buffer; false when it is not taken (e.g. older than the one held).</summary>
        public bool DodajDoListy(string numer, byte[] pakiet, string odszyfrowane, string odczytHex, DateTime czasOdczytu)
        {
            throw new NotImplementedException("pending: J01");
        }

        /// <summary>Adds a frame of another maker to the buffer; returns the observed numbers found in it.</summary>
        public List<string> PrzetworzObcyOdczyt(byte[] pakiet, Manufacturer producent, List<string> obserwowane)
        {
            throw new NotImplementedException("pending: J01");
        }

        /// <summary>The 6-byte password of old-type modules in force (written into line 1 of each .15t list).</summary>
        public byte[] hasloDoUzywania()
        {
            // The program keeps no password of its own yet (J05), so the list's password is the one in force.
            return hasloZListy;
        }

        public void WczytajSpisModulow(string plik)
        {
            throw new NotImplementedException("pending: J16");
        }

        public void WczytajSpisSerii(string plik)
        {
            throw new NotImplementedException("pending: J16");
        }
    }
}
