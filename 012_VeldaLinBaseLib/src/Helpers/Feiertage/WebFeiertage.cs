using System;
using System.Collections.Generic;
using System.Net;
using System.Reflection;

using Newtonsoft.Json;

namespace VeldaLin.BaseLib.Helpers.Feiertage
{
    /// <summary>
    /// Represents a single feiertag or schulferien entry delivered by the service
    /// </summary>
    public class Daten
    {
        /// <summary> Name des Feiertages/Ferien Zeitpunkt  </summary>
        [JsonProperty( "title", PropertyName = "Title" )]
        [Obfuscation( Exclude = true )]
        public string Title
        { get; set; }

        /// <summary> Datum zu beginn als Linux (Unix) Timestamp  </summary>
        [JsonProperty( "beginn", PropertyName = "Beginn" )]
        [Obfuscation( Exclude = true )]
        public double Beginn
        { get; set; }

        /// <summary> Datum zum ende als Linux (Unix) Timestamp </summary>
        [JsonProperty( "ende", PropertyName = "Ende" )]
        [Obfuscation( Exclude = true )]
        public double Ende
        { get; set; }

        /// <summary> Gibt an ob es sich um ein Feiertag oder Ferienzeit handelt </summary>
        [JsonProperty( "feiertag", PropertyName = "Feiertag" )]
        [Obfuscation( Exclude = true )]
        public bool Feiertag
        { get; set; }
    }

    /// <summary>
    /// Representation of the JSON Service Data
    /// </summary>
    class JSonFeiertage
    {
        /// <summary> Fehler Flag 0 = Alles OK </summary>
        [JsonProperty( "error", PropertyName = "Error" )]
        [Obfuscation( Exclude = true )]
        public int Error
        { get; set; }

        /// <summary> Angefragtes Jahr </summary>
        [JsonProperty( "jahr", PropertyName = "Jahr" )]
        [Obfuscation( Exclude = true )]
        public string Jahr
        { get; set; }

        /// <summary> Feiertag und/oder Ferienzeitpunkt </summary>
        [JsonProperty( "daten", PropertyName = "Daten" )]
        [Obfuscation( Exclude = true )]
        public Daten[] Daten
        { get; set; }
    }

    /// <summary>
    /// Class encapsulating the Downloading and deserializing logic for feiertage und schulferieen
    /// </summary>
    public static class WebFeiertage
    {
        /// <summary>
        /// Gibt die Feiertage in String-Listenform für das angegebene Jahr zurück
        /// </summary>
        /// <param name="Year">Jahr 4-Stellig</param>
        /// <param name="type">Angabe, welche Daten geholt werden sollen</param>
        /// <param name="Bundesland">Welches Bundesland</param>
        /// <returns>Liste der Feiertage</returns>
        public static List<Daten> DownloadFeiertage( int Year, FeiertageType type, string Bundesland )
        {
            // The result holds vacations and holidays together, and the Feiertag flag tells them
            // apart.
            List<Daten> AlleFeiertage = new List<Daten>( );

            List<Daten> Feiertage = new List<Daten>( );
            List<Daten> Ferien = new List<Daten>( );

            // One client serves both requests. Network and JSON errors propagate to the caller. A
            // response with Error other than 0, or without Daten, is skipped and leaves that part
            // of the result empty.
            using( WebClient client = new WebClient( ) )
            {
                ///
                /// wenn Anzeige = Ferien oder Beides
                /// 
                if(type == FeiertageType.Ferien || type == FeiertageType.Beides)
                {
                    /// 
                    /// Aufbau DownloadLink und Download selber
                    /// 
                    string DownloadLink = String.Format( "http://api.smartnoob.de/ferien/v1/ferien/?bundesland={0}&jahr={1}", Bundesland, Year );

                    JSonFeiertage JsonData = JsonConvert.DeserializeObject<JSonFeiertage>( client.DownloadString( DownloadLink ) );

                    //Prüfen, ob Download erfolgreich
                    if(JsonData != null && JsonData.Error == 0 && JsonData.Daten != null)
                    {
                        //In Liste der Ferien schreiben
                        Ferien.AddRange( JsonData.Daten );

                        //wenn Objekte vorhanden
                        if(Ferien.Count > 0)
                        {
                            // The flag is set from the endpoint that answered, overwriting any
                            // deserialized value.
                            foreach(Daten tag in Ferien)
                            {
                                tag.Feiertag = false; //kommt nicht vom Web, deshalb per Hand Feiertag auf false setzen
                            }
                            // When type is Beides, vacations come before holidays in the result.
                            AlleFeiertage.AddRange( Ferien );
                        }
                    }
                }

                ///
                /// wenn Anzeige = Feiertage oder Beides
                /// 
                if(type == FeiertageType.Feiertage || type == FeiertageType.Beides)
                {
                    /// 
                    /// Aufbau DownloadLink und Download selber
                    /// 
                    string DownloadLink = String.Format( "http://api.smartnoob.de/ferien/v1/feiertage/?bundesland={0}&jahr={1}", Bundesland, Year );

                    JSonFeiertage JsonData = JsonConvert.DeserializeObject<JSonFeiertage>( client.DownloadString( DownloadLink ) );

                    //Prüfen, ob Download erfolgreich
                    if(JsonData != null && JsonData.Error == 0 && JsonData.Daten != null)
                    {
                        Feiertage.AddRange( JsonData.Daten );

                        //wenn Objekte vorhanden
                        if(Feiertage.Count > 0)
                        {
                            foreach(Daten tag in Feiertage)
                            {
                                tag.Feiertag = true; //kommt nicht vom Web, deshalb per Hand Feiertag auf true setzen
                            }
                            AlleFeiertage.AddRange( Feiertage );
                        }
                    }
                }
            }
            // The list is empty when neither type was requested or both responses failed the
            // check.
            return AlleFeiertage;
        }
    }
}
