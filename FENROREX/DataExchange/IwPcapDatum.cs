namespace FENROREX.DataExchange
{
    /// <summary>
    /// A flat copy of the rates and counts for one counter, not tied to protobuf. Rates are in kB/s
    /// rounded to 3 decimals.
    /// </summary>
    public class IwPcapDatum
    {

        public string Name { get; set; }
        
        public double Rate { get; set; }
        
        public double TxRate { get; set; }
        
        public double RcvRate { get; set; }
        
        public long Count { get; set; }
        
        public long TxCount { get; set; }
        
        public long RcvCount { get; set; }

    }
}
