/*
 * Holds one job's details as plain properties with no behaviour of its own. One object carries the
 * job, client, contact, equipment, electrical ratings, dates and document fields together, so it
 * describes a whole job. The workflow stage is a WorkFlowStatus object, so whether a job is
 * finished comes from that class and not from a flag here.
 */
using System;
using NServiceKit.ServiceClient.Web;

namespace CyviLio
{
    public class JobInformation
    {
        public int JobID { get; set; }
        public string JobNumber { get; set; }
        public int JobFinStatus { get; set; }
        /// <summary>
        /// Read IsFinal or ToDisplayString on this object instead of comparing raw names, because
        /// final stage names carry a leading asterisk.
        /// </summary>
        public WorkFlowStatus JobWorkFlowStatus { get; set; }
        public ClientInformation Client { get; set; }
        public Contact JobContact { get; set; }
        public string DepartmentCode { get; set; }
        public string OrderNumber { get; set; }
        public string CustomerReference { get; set; }
        public string Documentation { get; set; }
        public string CustomerDocumentNo { get; set; }

        public string Serial { get; set; }
        public string TypeModel { get; set; }
        public string Make { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Ratings are kept as text, so this class enforces no unit or number format. The
        /// properties with the 2 suffix form a second set of the same four values.
        /// </summary>
        public string KiloWatt { get; set; }
        public string Rpm { get; set; }
        public string Volts { get; set; }
        public string Amps { get; set; }
        public string KiloWatt2 { get; set; }
        public string Rpm2 { get; set; }
        public string Volts2 { get; set; }
        public string Amps2 { get; set; }

        public string ReceiptMethod { get; set; }
        public string DeliveryMethod { get; set; }
        public string ItemType { get; set; }
        public bool Promised { get; set; }
        public bool Estimated { get; set; }
        /// <summary>
        /// These dates are text, while the Promised and Estimated flags above are separate
        /// booleans, so this class does not keep a flag and its date in step.
        /// </summary>
        public string PromisedDate { get; set; }
        public string EstimatedDate { get; set; }
        public string WhiteCard { get; set; }
        public int Quantity { get; set; }
        public string QuoteNumber { get; set; }
        public string InvoiceNumber { get; set; }
        /// <summary>
        /// DateTime is a value type, so a start or completion date that was never assigned holds
        /// DateTime.MinValue, not null.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime CompletionDate { get; set; }
        public string FaultDescription { get; set; }
        public string Instruction { get; set; }
        public string InstructionSource { get; set; }
        public string ServiceRequired { get; set; }
        public string[] Images { get; set; }
        public bool QuoteLoaded { get; set; }
        public bool InvoiceLoaded { get; set; }
    }

}
