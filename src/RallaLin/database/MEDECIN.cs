/*
 * Runs read-only SELECT queries on cnx.gynCnx and turns each result row into a GLB_GROUPE,
 * GLB_MEDECIN or OPT_PARAM_MEDECIN object. groupes and medecins return lists in the SQL order,
 * medecinsAsDico keys the GLB_MEDECIN rows by code_medecin, and paramsMedecin keys one
 * code_medecin's OPT_PARAM_MEDECIN rows by mnemonique, optionally narrowed by prefix. Each reader
 * is read to the end, then closed.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Xml.Serialization;
using RallaLin;

namespace RallaLin.database
{
	public static class MEDECIN
	{
		public static List<GLB_GROUPE> groupes(Connexion cnx)
		{
			List<GLB_GROUPE> result = new List<GLB_GROUPE>();
			DbCommand cmd = cnx.Factory.CreateCommand();
			cmd.Connection = cnx.gynCnx;
			// No column map is built here, so rows go through the two-argument GLB_GROUPE
			// constructor.
			cmd.CommandText = @"SELECT * FROM GLB_GROUPE ORDER BY LIB_GROUPE";
			using (DbDataReader rsd = cmd.ExecuteReader())
			{
				while (rsd.Read())
				{
					result.Add(new GLB_GROUPE(cnx, rsd));
				}
				rsd.Close();
			}
			return result;
		}

		public static List<GLB_MEDECIN> medecins(Connexion cnx)
		{
			List<GLB_MEDECIN> result = new List<GLB_MEDECIN>();
			DbCommand cmd = cnx.Factory.CreateCommand();
			cmd.Connection = cnx.gynCnx;
			cmd.CommandText = @"SELECT * FROM GLB_MEDECIN ORDER BY Nom,Prenom";
			using (DbDataReader rsd = cmd.ExecuteReader())
			{
				// The column map is built once from the reader's schema and shared by every row.
				Dictionary<string,int> fields = GynDataUtil.fieldsList(rsd);
				while (rsd.Read())
				{
					result.Add(new GLB_MEDECIN(cnx, rsd, fields));
				}
				rsd.Close();
			}
			return result;
		}

        public static Dictionary<int,GLB_MEDECIN> medecinsAsDico(Connexion cnx)
        {
            Dictionary<int, GLB_MEDECIN> result = new Dictionary<int, GLB_MEDECIN>();
            DbCommand cmd = cnx.Factory.CreateCommand();
            cmd.Connection = cnx.gynCnx;
            cmd.CommandText = @"SELECT * FROM GLB_MEDECIN ORDER BY Nom,Prenom";
            using (DbDataReader rsd = cmd.ExecuteReader())
            {
                Dictionary<string, int> fields = GynDataUtil.fieldsList(rsd);
                while (rsd.Read())
                {
                    GLB_MEDECIN medecin = new GLB_MEDECIN(cnx, rsd, fields);
                    // Dictionary.Add throws ArgumentException when two rows carry the same
                    // code_medecin.
                    result.Add(medecin.code_medecin,medecin);
                }
                rsd.Close();
            }
            return result;
        }

		public static Dictionary<string, OPT_PARAM_MEDECIN> paramsMedecin(Connexion cnx, int code_medecin, string prefix = "")
		{
			Dictionary<string, OPT_PARAM_MEDECIN> result = new Dictionary<string, OPT_PARAM_MEDECIN>();
			using (DbCommand cmd = cnx.Factory.CreateCommand())
			{
				cmd.Connection = cnx.gynCnx;
				cmd.CommandText = @"SELECT * FROM OPT_PARAM_MEDECIN where code_medecin = @code_medecin";
				cmd.Parameters.Add(cnx.CreateParameter("code_medecin", code_medecin));
				// An empty prefix returns every parameter of the given code_medecin; a null prefix
				// throws at Length.
				if (prefix.Length > 0)
				{
					cmd.CommandText += " and mnemonique like @prefix";
					cmd.Parameters.Add(cnx.CreateParameter("prefix", prefix+cnx.JokerMany));
				}
				using (DbDataReader rsd = cmd.ExecuteReader())
				{
					Dictionary<string, int> fields = GynDataUtil.fieldsList(rsd);
					while (rsd.Read())
					{
						OPT_PARAM_MEDECIN opt = new OPT_PARAM_MEDECIN(cnx, rsd, fields);
						// With duplicate mnemonique values, the first row read wins and later ones
						// are dropped.
						if (!result.ContainsKey(opt.mnemonique))
							result.Add(opt.mnemonique, opt);
					}
					rsd.Close();
				}
			}
			return result;
		}
	}
}
