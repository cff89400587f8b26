/*
 * One service event for a tag, linked by MAC, with its time, state, description and who serviced
 * it.
 */
using System;

namespace Meridian.Models
{
    public class ServiceHistory : BaseModel
    {
        public string MAC { get; set; }
        public DateTime? ServiceDateTime { get; set; }
        public ServiceState ServiceState { get; set; }
        public string Description { get; set; }
        public string ServicedBy { get; set; }

    }
}
