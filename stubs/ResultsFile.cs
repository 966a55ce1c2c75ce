// Stand-in for the host's statistics engine: reads a results file (Name=value lines, # comments)
// and serves the values to the result classes of the three engine libraries. It computes nothing.
using System;
using System.Collections.Generic;
using System.IO;
using COMMONIDEACONTROLSLib;

namespace StatMonitoringStubs
{
    public abstract class ResultsFile
    {
        private readonly Dictionary<string, string> m_oValues = new Dictionary<string, string>();

        protected ResultsFile(string szPath)
        {
            foreach (string szLine in File.ReadAllLines(szPath))
            {
                string szTrimmed = szLine.Trim();
                if (szTrimmed.Length == 0 || szTrimmed.StartsWith("#")) continue;
                int nEquals = szTrimmed.IndexOf('=');
                if (nEquals < 1) throw new FormatException("Not a Name=value line: " + szLine);
                m_oValues[szTrimmed.Substring(0, nEquals).Trim()] = szTrimmed.Substring(nEquals + 1).Trim();
            }
            DatabaseName = Text("DatabaseName");
        }

        public string DatabaseName { get; private set; }

        /// <summary>The value of a name, or null when the file does not give it.</summary>
        protected string Text(string szName)
        {
            string szValue;
            return m_oValues.TryGetValue(szName, out szValue) ? szValue : null;
        }

        protected int Number(string szName)
        {
            string szValue = Text(szName);
            return szValue == null ? 0 : Convert.ToInt32(szValue);
        }

        protected double Real(string szName)
        {
            string szValue = Text(szName);
            return szValue == null ? 0 : Convert.ToDouble(szValue, System.Globalization.CultureInfo.InvariantCulture);
        }

        protected bool Flag(string szName)
        {
            string szValue = Text(szName);
            return szValue != null && Convert.ToBoolean(szValue);
        }

        protected T Choice<T>(string szName)
        {
            string szValue = Text(szName);
            return szValue == null ? default(T) : (T)Enum.Parse(typeof(T), szValue);
        }

        /// <summary>
        /// An ObjectCollection of buckets: buckets split by '|', values in a bucket by ';', each
        /// value kept as a string. A name the file does not give yields one empty bucket.
        /// </summary>
        protected ObjectCollection Collection(string szName)
        {
            ObjectCollection oCollection = new ObjectCollection();
            foreach (string szBucket in (Text(szName) ?? "").Split('|'))
            {
                ObjectCollection oBucket = new ObjectCollection();
                foreach (string szItem in szBucket.Split(';'))
                {
                    if (szItem.Trim().Length > 0) oBucket.Add(szItem.Trim());
                }
                oCollection.Add(oBucket);
            }
            return oCollection;
        }

        /// <summary>
        /// Stands in for the engine's record extraction: writes the equation into the named
        /// database file, which is all the frames and the preview need of it.
        /// </summary>
        public void ExtractRecord(string szEquation, string szDatabaseName, int nRecords)
        {
            File.WriteAllText(szDatabaseName, szEquation + Environment.NewLine);
        }
    }
}
