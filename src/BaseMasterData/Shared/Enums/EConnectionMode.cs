using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EConnectionMode
    {
        /// <summary>
        /// The numbers in these comments are the ordinals; keep them when adding members and append
        /// new members at the end.
        /// </summary>
        JustCheckForExistingData, // 0: nur prüfen, ob vorhanden.

        AutoSkipIfNoConnection, // 1: automatischer Verbindungsversuch beim Öffnen des Produktes. Keine Verbindung keine Daten. Keine Bearbeitung möglich.
        AutoSkipIfNoConnectionAllowNoData, // 2: automatischer Verbindungsversuch beim Öffnen des Produktes. Keine Verbindung mit/ohne Daten. Keine Bearbeitung möglich.

        ConnectionOptional, // 3: optionale Verbindung beim Öffnen des Produktes. Ohne/mit Verbindung, nur mit Daten. Normale Bearbeitung möglich.
        ConnectionOptionalAllowNoData, // 4: optionale Verbindung beim Öffnen des Produktes. Ohne/mit Verbindung, mit/ohne Daten. Normale Bearbeitung möglich.

        ConnectionRequired, // 5: Verbindung beim Öffnen des Produktes erforderlich und mit Daten. Ohne Verbindung keine Daten, Keine Bearbeitung möglich.
        /// <summary>
        /// Only this mode uses the web service solely when reporting back; the data stays local and
        /// stays editable.
        /// </summary>
        NoConnection, // 6: Verbindung ist nicht erlaubt; deshalb und weil der Webservice nicht verwendet wird, gibt es hier keine Prüfung, ob die Ressourcen beim Aufruf des Produktes geladen wurden. Die Daten liegen lokal vor (bei der vorgangsbezogenen Datenerfassung) und können bearbeitet werden. Sie werden bei der Rückmeldung als Webservice übertragen.
        WifiOrUSB, // 7: Daten werden über WLAN/USB übertragen; beim Senden bleiben sie lokal.
    }
}
