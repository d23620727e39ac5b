/*
 * Defines the status object that every service reply carries, and the code table behind it.
 * Response stores a code string and, on each assignment, looks up its short description in its own
 * ErrorCodes instance. As a result ResponseCode and ResponseDescription stay in step whenever the
 * code is set through the property. The request classes set code 96 with the exception message
 * when a post fails, and callers compare ResponseCode with "00" for success.
 */
using System;
using System.Collections.Generic;

namespace CyviLio
{
    /// <summary>
    /// One table entry: a code string, a short text for users and a longer detailed text.
    /// </summary>
    public class ErrorCode
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public string DetailedDescription { get; set; }
    }

    public class ErrorCodes
    {
        /// <summary>
        /// Holds seventeen fixed entries, built per instance. Codes are compared as strings, so
        /// "00" and "0" are different codes.
        /// </summary>
        private List<ErrorCode> Codes = new List<ErrorCode>();

        public ErrorCodes()
        {
            Codes.Add(new ErrorCode() { Code = "00", Description = "Successful", DetailedDescription = "Successful" });
            Codes.Add(new ErrorCode() { Code = "1000", Description = "System Down - Please contact your supplier", DetailedDescription = "Database Connection Problem!" });
            Codes.Add(new ErrorCode() { Code = "96", Description = "System Malfunction", DetailedDescription = "Unknown Error Occured!" });
            Codes.Add(new ErrorCode() { Code = "1001", Description = "Mandatory field not found or invalid", DetailedDescription = "Fields Empty !" });
            Codes.Add(new ErrorCode() { Code = "1002", Description = "Invalid date format - please supply date in YYYYMMDD", DetailedDescription = "Invalid Date format supplied" });
            Codes.Add(new ErrorCode() { Code = "1003", Description = "Date is not allowed to be in the past", DetailedDescription = "Date is not allowed to be in the past" });
            Codes.Add(new ErrorCode() { Code = "1004", Description = "Date is not allowed to be in the futuere", DetailedDescription = "Date is not allowed to be in the future" });
            Codes.Add(new ErrorCode() { Code = "1005", Description = "Line count does not match", DetailedDescription = "Line count does not match" });
            Codes.Add(new ErrorCode() { Code = "1006", Description = "This field can only be used if the Resubmit field is set", DetailedDescription = "This field can only be used if the Resubmit field is set" });

            Codes.Add(new ErrorCode() { Code = "1007", Description = "Invalid ClientID or SecurityCode", DetailedDescription = "Invalid ClientID or Security Code." });
            Codes.Add(new ErrorCode() { Code = "1008", Description = "Batch for Batch ID does not exist", DetailedDescription = "Batch for Batch ID does not exist" });

            Codes.Add(new ErrorCode() { Code = "1009", Description = "Invalid Submissiontype provided", DetailedDescription = "Invalid Submissiontype provided" });
            Codes.Add(new ErrorCode() { Code = "1010", Description = "Invalid Batch Status", DetailedDescription = "Invalid Batch Status" });

            Codes.Add(new ErrorCode() { Code = "1011", Description = "Record not found", DetailedDescription = "The original record for the code was not found." });
            Codes.Add(new ErrorCode() { Code = "1012", Description = "Duplicate record", DetailedDescription = "A duplicate record already exists." });

            Codes.Add(new ErrorCode() { Code = "1013", Description = "Negative value not allowed", DetailedDescription = "A negative value not allowed in this field" });

            Codes.Add(new ErrorCode() { Code = "1014", Description = "Inconsistent field values", DetailedDescription = "Field values do not check out with one another." });

        }

        /// <summary>
        /// Scans the list in order and returns the first match's short Description. An unknown or
        /// null code gives null.
        /// </summary>
        public string GetDescription(string Code)
        {
            for (int I = 0; I < Codes.Count; I++)
            {
                if (Codes[I].Code == Code)
                {
                    return Codes[I].Description;
                }
            }
            return null;
        }
    }

    public class Response
    {
        public string ResponseCode
        {
            get 
            {
                return _responsecode;
            }
            set
            {
                _responsecode = value;
                // For example, setting "96" gives "System Malfunction", while setting "1234" gives
                // null because that code is not in the table.
                ResponseDescription = Codes.GetDescription(value);
            }
        }

        public string ResponseDescription { get; set; }
        public string AdditionalInformation { get; set; }

        /// <summary>
        /// Each Response builds its own table, so every reply object allocates the full list.
        /// </summary>
        ErrorCodes Codes = new ErrorCodes();
        string _responsecode="00";

        /// <summary>
        /// Goes through the setter, so a new Response starts as "00" with description "Successful"
        /// and reads as success until another code is set.
        /// </summary>
        public Response()
        {
            this.ResponseCode = "00";
        }

        public override string ToString()
        {
            // For example, code 96 with the message "timeout" formats as "96: System Malfunction
            // \r\n timeout". SearchColumnManagement puts this text into the exception it throws.
            return String.Format("{0}: {1} \r\n {2}", ResponseCode, ResponseDescription, AdditionalInformation);
        }
    }
}
