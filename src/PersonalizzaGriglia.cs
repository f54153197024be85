/*
 * Turns the rows of table PersonalizzaGriglia into background-colour rules on a GridView. Each row
 * becomes one expression rule, and its colour, expression, column and whole-row flag all come from
 * that row.
 */
using System.Data.SqlClient;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Kronos
{
    public static class PersonalizzaGriglia
    {
        /// <summary>
        /// Adds to the view the conditional formatting saved in table PersonalizzaGriglia for the
        /// grid nome (the view's Name when nome is ""), after the rules the view already holds.
        /// The connection must be open.
        /// </summary>
        public static void CaricaFormattazione(GridView vista, string nome, SqlConnection cnn)
        {
            if (nome == "")
                nome = vista.Name;

            // ORDER BY pg_ID adds the rules in the order they were stored.
            SqlCommand cmd = new SqlCommand("SELECT pg_Nome, pg_Colonna, pg_Espressione, pg_Sfondo, pg_InRiga "
                                          + " FROM PersonalizzaGriglia WHERE pg_Griglia = @Griglia ORDER BY pg_ID", cnn);
            cmd.Parameters.AddWithValue("@Griglia", nome);
            using (SqlDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    GridFormatRule regola = new GridFormatRule();
                    FormatConditionRuleValue condizione = new FormatConditionRuleValue();
                    regola.Name = reader["pg_Nome"].ToString();
                    // GetInt32 needs an int column. A NULL here throws, and any non-zero value
                    // colours the whole row.
                    regola.ApplyToRow = reader.GetInt32(reader.GetOrdinal("pg_InRiga")) != 0;
                    regola.Column = vista.Columns[reader["pg_Colonna"].ToString()];
                    regola.ColumnApplyTo = regola.Column;
                    regola.Enabled = true;
                    // FromHtml accepts "#RRGGBB" or a colour name, so "#FF0000" gives red. An
                    // empty string gives Color.Empty.
                    condizione.Appearance.BackColor = ColorTranslator.FromHtml(reader["pg_Sfondo"].ToString());
                    condizione.Appearance.Options.UseBackColor = true;
                    condizione.Condition = FormatCondition.Expression;
                    condizione.Expression = reader["pg_Espressione"].ToString();
                    regola.Rule = condizione;
                    vista.FormatRules.Add(regola);
                }
            }
        }
    }
}
