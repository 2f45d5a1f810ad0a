namespace RalroVo
{
    internal class StochasticsRow
    {
        private decimal kValue;
        internal decimal KValue
        {
            get { return kValue; }
            set { kValue = value; }
        }

        private decimal dValue;
        internal decimal DValue
        {
            get { return dValue; }
            set { dValue = value; }
        }

        // -1 is a flag meaning 'not enough data'
        internal const decimal None = -1;

        public StochasticsRow()
        { kValue = dValue = -1; }
    } // internal class StochasticsRow
} // namespace RalroVo
