using System.Collections;
using System.Data;

namespace ElmeNex
{
    /// <summary>
    /// Analytical Challenge: the search of the confirmatory screen over the challenge cases of
    /// this lab; it has no details screen.
    /// </summary>
    public class FrmChallengeSearch : FrmConfirmatorySearch
    {
        private ChallengeSearchDAO challengeSearchDAO = new ChallengeSearchDAO();

        public FrmChallengeSearch()
        {
            this.Text = "Analytical Challenge - Search";
            this.lblConfDt.Text = "Challenge Test Date";
            this.btnViewDetails.Visible = false;
        }

        protected override string GetSQLString(int tag)
        {
            return challengeSearchDAO.GetSQLString(tag);
        }

        protected override DataTable Search(SortedList criteriaList)
        {
            return challengeSearchDAO.Search(criteriaList);
        }
    }
}
