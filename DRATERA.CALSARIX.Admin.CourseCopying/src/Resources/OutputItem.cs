/*
 * Represents one output row as a group code plus eighteen string columns, ColA through ColR, each
 * a get/set property over a private field. Every field starts as an empty string except ColA and
 * ColQ, which carry fixed defaults. This means a caller that fills only some columns still gets a
 * row with no unset null columns.
 */
namespace DRATERA.CALSARIX.Admin.CourseCopying.Resources
{
    public class OutputItem
    {
        private string _groupCode = "";
        /// <summary>
        /// This default is written as a literal here, so changing the SchoolCode setting in
        /// configuration does not change the value a new row starts with.
        /// </summary>
        private string _colA = "northwind.";
        private string _colB = "";
        private string _colC = "";
        private string _colD = "";
        private string _colE = "";
        private string _colF = "";
        private string _colG = "";
        private string _colH = "";
        private string _colI = "";
        private string _colJ = "";
        private string _colK = "";
        private string _colL = "";
        private string _colM = "";
        private string _colN = "";
        private string _colO = "";
        private string _colP = "";
        /// <summary>
        /// ColQ is the only other column with a non-empty default, so code that builds rows must
        /// overwrite it explicitly if it needs a different value.
        /// </summary>
        private string _colQ = "1";
        private string _colR = "";

        /// <summary>
        /// The parameterless constructor leaves every column at its field initializer, so a new
        /// instance is already a complete row with all nineteen values present.
        /// </summary>
        public OutputItem()
        {
        }

        public string GroupCode
        {
            get { return _groupCode; }
            set { _groupCode = value; }
        }

        public string ColA
        {
            get { return _colA; }
            set { _colA = value; }
        }

        public string ColB
        {
            get { return _colB; }
            set { _colB = value; }
        }

        public string ColC
        {
            get { return _colC; }
            set { _colC = value; }
        }

        public string ColD
        {
            get { return _colD; }
            set { _colD = value; }
        }

        public string ColE
        {
            get { return _colE; }
            set { _colE = value; }
        }

        public string ColF
        {
            get { return _colF; }
            set { _colF = value; }
        }

        public string ColG
        {
            get { return _colG; }
            set { _colG = value; }
        }

        public string ColH
        {
            get { return _colH; }
            set { _colH = value; }
        }

        public string ColI
        {
            get { return _colI; }
            set { _colI = value; }
        }

        public string ColJ
        {
            get { return _colJ; }
            set { _colJ = value; }
        }

        public string ColK
        {
            get { return _colK; }
            set { _colK = value; }
        }

        public string ColL
        {
            get { return _colL; }
            set { _colL = value; }
        }

        public string ColM
        {
            get { return _colM; }
            set { _colM = value; }
        }

        public string ColN
        {
            get { return _colN; }
            set { _colN = value; }
        }

        public string ColO
        {
            get { return _colO; }
            set { _colO = value; }
        }

        public string ColP
        {
            get { return _colP; }
            set { _colP = value; }
        }

        public string ColQ
        {
            get { return _colQ; }
            set { _colQ = value; }
        }

        public string ColR
        {
            get { return _colR; }
            set { _colR = value; }
        }
    }
}
