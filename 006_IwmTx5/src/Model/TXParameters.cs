/*
 * Holds default transmitter configuration values as static strings of two hex digits each. Several
 * come as alternatives a caller picks one of, such as MEDIUM_AF or MEDIUM_AC and INVIO_STORICO_SI
 * or INVIO_STORICO_NO. The fields are not readonly, so any assignment changes the value every
 * later reader in the process sees.
 */
using System;

namespace IwmTx5.Model
{
    public static class TXParameters
    {
        //PARAMETRI DEFAULT CONFIGURAZIONE TX

        public static String ACTIVE = "01";
        public static String MODO_WM_BUS = "00";
        public static String MEDIUM_AF = "00";
        public static String MEDIUM_AC = "01";
        /// <summary>
        /// The INDICE_K values for 1L, 10L and 100L run 00, 01, 02, while the matching
        /// SOGLIA_ALLARME_INVERSO values run in reverse: 02, 01, 00.
        /// </summary>
        public static String INDICE_K_1L = "00";
        public static String INDICE_K_10L = "01";
        public static String INDICE_K_100L = "02";
        public static String SOGLIA_ALLARME_INVERSO_1L = "02";
        public static String SOGLIA_ALLARME_INVERSO_10L = "01";
        public static String SOGLIA_ALLARME_INVERSO_100L = "00";
        public static String TEMPO_CONTROLLO_PERDITA = "01";
        public static String FASCIA_ORARIA_WALKBY = "3A";
        public static String FASCIA_ORARIA_AMR = "0C";
        public static String GIORNI_SETTIMA_NO_WEEKEND = "3E";
        public static String GIORNI_SETTIMANA_SI_WEEKEND = "7F";
        /// <summary>
        /// The months value is split over two byte strings, BYTE_1 first, then BYTE_2.
        /// </summary>
        public static String MESI_DI_TRASMISSIONE_BYTE_1 = "0F";
        public static String MESI_DI_TRASMISSIONE_BYTE_2 = "FF";
        public static String INVIO_STATO_BATTERIA = "01";
        public static String INVIO_STORICO_SI = "01";
        public static String INVIO_STORICO_NO = "00";
        public static String AES_ENABLE_CRIPTATO = "01";
        public static String AES_ENABLE_NON_CRIPTATO = "00";
        public static String GIORNO_STORICO_AMR = "00";
        /// <summary>
        /// All three ENABLE_ fields from here hold 01.
        /// </summary>
        public static String ENABLE_TX_INFO_FLUSSO_INV = "01";
        public static String ENABLE_GESTIONE_FASCIE_ORARIE = "01";
        public static String ENABLE_GESTIONE_ABILIT_MESI_TRASMISSIONE = "01";
        
    }
}
