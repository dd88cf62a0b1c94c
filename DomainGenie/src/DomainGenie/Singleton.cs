/*
 * Holds one mutable set of session values shared across the process: user identity and roles,
 * authorization flags, report selection, sort direction, and station, facility and ranking
 * statistics. Each value sits in a plain field behind a get/set property. The only instance is
 * created eagerly and handed out through GetCurrentSingleton. Because every caller shares that
 * object, a value written by one part of the program is what every other part reads until it is
 * overwritten. Most numeric-looking values, including totals, ranks, ids and channels, are stored
 * as strings, so readers parse them as needed.
 */
using System;

namespace DomainGenie
{
    /// <summary>
    /// Marked serializable so the runtime serializer can copy its fields; a deserialized copy is a
    /// separate object, not the instance returned by GetCurrentSingleton.
    /// </summary>
    [Serializable()]
    public sealed class Singleton
    {
        #region variables
        // define singleton variables
        private static readonly Singleton oSingleton = new Singleton();

        private string appDir = "";
        /// <summary>
        /// Starts as demo, so Roles yields a one-element array holding demo until another
        /// comma-separated list is assigned.
        /// </summary>
        private string userData = "demo";
        /// <summary>
        /// Written only by the Roles getter, which overwrites it before returning, so this initial
        /// empty array is never handed out.
        /// </summary>
        private string[] roles = new string[] { };
        private string username = string.Empty;
        private string password = string.Empty;
        private string clientCode = "";
        private string lastName = "";
        private string firstName = "";


        /// <summary>
        /// Authorization and role flags all start false and change only through their setters;
        /// nothing in this class derives them from Roles or UserData.
        /// </summary>
        private bool bAuthorized = false;
        private bool bIsSysop = false;
        private bool bIsAdmin = false;

        /// <summary>
        /// Starts false, so the stored preference reads as not ascending until something sets it.
        /// </summary>
        private bool bSortAscending = false;

        /// <summary>
        /// Report flags and paths start cleared. The class does not relate ReportFile and
        /// ReportFileName to each other; each holds whatever was last assigned.
        /// </summary>
        private bool bLoadReport = false;

        private bool bParamLoaded = false;

        private string reportFile = "";
        private string reportFileName = "";

        private string stationid = string.Empty;
        private string station = string.Empty;
        private string dash = string.Empty;

        /// <summary>
        /// The cable id is the only integer in this group. The facility id, channel and frequency
        /// are strings starting as 0, and the other facility values start empty.
        /// </summary>
        private int fcc_cableid = 0;
        private string fcc_fac_callsign = string.Empty;
        private string fcc_fac_id = "0";
        private string fcc_fac_service = string.Empty;
        private string media = string.Empty;
        private string aff1 = string.Empty;
        private string aff2 = string.Empty;
        private string fcc_fac_channel = "0";
        private string fcc_fac_frequency = "0";
        private string fcc_fac_type = string.Empty;
        private string timezone = string.Empty;
        private string rstations = string.Empty;
        private string test = string.Empty;

        /// <summary>
        /// Ranking values come in threes (total, rank, ranked) for each measure, all strings
        /// starting empty and exposed through the stat_ properties below.
        /// </summary>
        private string nationalstation = string.Empty;
        private string repcode = string.Empty;
        private string tapeformat = string.Empty;
        private string stationformat = string.Empty;
        private string air_total = string.Empty;
        private string air_rank = string.Empty;
        private string air_ranked = string.Empty;
        private string mg_total = string.Empty;
        private string mg_rank = string.Empty;
        private string mg_ranked = string.Empty;
        private string pi_total = string.Empty;
        private string pi_rank = string.Empty;
        private string pi_ranked = string.Empty;
        private string gpi_total = string.Empty;
        private string gpi_rank = string.Empty;
        private string  gpi_ranked = string.Empty;
        private string  mgross_total = string.Empty;
        private string  mgross_rank = string.Empty;
        private string  mgross_ranked = string.Empty;
        private string  sgross_total = string.Empty;
        private string  sgross_rank = string.Empty;
        private string  sgross_ranked = string.Empty;
        #endregion

        #region properties
        public string AppDir {
            get { return appDir; }
            set { appDir = value; } }
        public string UserData
        {
            get { return userData; }
            set { userData = value; } }
        /// <summary>
        /// Read-only and recomputed on every read by splitting UserData on commas with no trimming.
        /// For example, a, b gives the two entries a and space-b, and an empty UserData gives one
        /// empty-string element. Each read replaces the stored array, so edits to a returned array
        /// are not seen by the next read. A null UserData makes this getter throw.
        /// </summary>
        public string[] Roles
        {
            get { 
                roles = userData.Split(','); 
                return roles;
            }
        }
        public bool LoadReport
        {
            get { return bLoadReport; }
            set { bLoadReport = value; }
        }
        public bool ParamLoaded
        {
            get { return bParamLoaded; }
            set { bParamLoaded = value; }
        }
        public string ReportFile
        {
            get { return reportFile; }
            set { reportFile = value; }
        }
        public string ReportFileName
        {
            get { return reportFileName; }
            set { reportFileName = value; }
        }
        /// <summary>
        /// A plain stored flag: setting it has no side effects and checks neither Username nor
        /// Password.
        /// </summary>
        public bool Authorized {
            get { 
                return bAuthorized; 
            } 
            set { 
                bAuthorized = value; 
            } 
        }
        public bool IsSysop {
            get { 
                return bIsSysop; 
            } 
            set { 
                bIsSysop = value; 
            } 
        }
        public bool IsAdmin {
            get { 
                return bIsAdmin; 
            } 
            set { 
                bIsAdmin = value;
                
            } 
        }
        /// <summary>
        /// Identity values are kept exactly as assigned, with no validation or trimming, for as
        /// long as the process runs.
        /// </summary>
        public string Username { get { return username; } set { username = value; } }
        public string Password { get { return password; } set { password = value; } }
        public string ClientCode { get { return clientCode; } set { clientCode = value; } }
        public string LastName { get { return lastName; } set { lastName = value; } }
        public string FirstName { get { return firstName; } set { firstName = value; } }

        public bool SortAscending {
            get { 
                return bSortAscending; } 
            set { 
                bSortAscending = value; 
            } 
        }

        /// <summary>
        /// Station identity properties carry an s prefix in their names; each returns the exact
        /// string last assigned, with no validation.
        /// </summary>
        public string sStationID { get { return stationid; } set { stationid = value; } }
        public string sStation { get { return station; } set { station = value; } }
        public string sDash { get { return dash; } set { dash = value; } }

        /// <summary>
        /// The only int-typed property here; it starts at 0.
        /// </summary>
        public int iFcc_cableid { get { return fcc_cableid; } set { fcc_cableid = value; } }
        public string sFcc_fac_callsign { get { return fcc_fac_callsign; } set { fcc_fac_callsign = value; } }
        public string sFcc_fac_id { get { return fcc_fac_id; } set { fcc_fac_id = value; } }
        public string sFcc_fac_service { get { return fcc_fac_service; } set { fcc_fac_service = value; } }
        public string sMedia { get { return media; } set { media = value; } }
        public string sAff1 { get { return aff1; } set { aff1 = value; } }
        public string sAff2 { get { return aff2; } set { aff2 = value; } }
        public string sFcc_fac_channel { get { return fcc_fac_channel; } set { fcc_fac_channel = value; } }
        public string sFcc_fac_frequency { get { return fcc_fac_frequency; } set { fcc_fac_frequency = value; } }
        public string sFcc_fac_type { get { return fcc_fac_type; } set { fcc_fac_type = value; } }
        public string sTimezone { get { return timezone; } set { timezone = value; } }
        public string sRstations { get { return rstations; } set { rstations = value; } }
        public string sTest { get { return test; } set { test = value; } }

        public string sNationalstation {
            get { return nationalstation; }
            set { nationalstation = value; }
        }
        public string sRepcode {
            get { return repcode; }
            set { repcode = value; }
        }
        public string sTapeformat {
            get { return tapeformat; }
            set { tapeformat = value; }
        }
        public string sStationformat {
            get { return stationformat; }
            set { stationformat = value; }
        }
        /// <summary>
        /// The stat_ properties map one to one onto the ranking fields; for example stat_air_total,
        /// stat_air_rank and stat_air_ranked read and write air_total, air_rank and air_ranked.
        /// </summary>
        public string stat_air_total {
            get { return air_total; }
            set { air_total = value; }
        }
        public string stat_air_rank {
            get { return air_rank; }
            set { air_rank = value; }
        }
        public string stat_air_ranked {
            get { return air_ranked; }
            set { air_ranked = value; }
        }
        public string stat_mg_total {
            get { return mg_total; }
            set { mg_total = value; }
        }
        public string stat_mg_rank {
            get { return mg_rank; }
            set { mg_rank = value; }
        }
        public string stat_mg_ranked {
            get { return mg_ranked; }
            set { mg_ranked = value; }
        }
        public string stat_pi_total {
            get { return pi_total; }
            set { pi_total = value; }
        }
        public string stat_pi_rank {
            get { return pi_rank; }
            set { pi_rank = value; }
        }
        public string stat_pi_ranked {
            get { return pi_ranked; }
            set { pi_ranked = value; }
        }
        public string stat_gpi_total {
            get { return gpi_total; }
            set { gpi_total = value; }
        }
        public string stat_gpi_rank {
            get { return gpi_rank; }
            set { gpi_rank = value; }
        }
        public string stat_gpi_ranked {
            get { return gpi_ranked; }
            set { gpi_ranked = value; }
        }
        public string stat_mgross_total {
            get { return mgross_total; }
            set { mgross_total = value; }
        }
        public string stat_mgross_rank {
            get { return mgross_rank; }
            set { mgross_rank = value; }
        }
        public string stat_mgross_ranked {
            get { return mgross_ranked; }
            set { mgross_ranked = value; }
        }
        public string stat_sgross_total {
            get { return sgross_total; }
            set { sgross_total = value; }
        }
        public string stat_sgross_rank {
            get { return sgross_rank; }
            set { sgross_rank = value; }
        }
        public string stat_sgross_ranked {
            get { return sgross_ranked; }
            set { sgross_ranked = value; }
        }

        /// <summary>
        /// A static property, despite its method-like name, so it is used without parentheses and
        /// always returns the same instance.
        /// </summary>
        public static Singleton GetCurrentSingleton { get { return oSingleton; } }
        
        #endregion

        /// <summary>
        /// Private, so the static field above holds the only instance that code outside this class
        /// can reach.
        /// </summary>
        private Singleton() { }
        
    }
}
