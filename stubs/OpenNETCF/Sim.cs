// Stand-in for OpenNETCF.Phone.Sim (the phone's SIM card). There is no SIM here: it holds no own numbers.
using System.Collections.Generic;

namespace OpenNETCF.Phone.Sim
{
    public class PhoneAddress
    {
        public string Address { get; set; }
    }

    public class Sim
    {
        public Sim()
        {
            OwnNumbers = new List<PhoneAddress>();
        }

        public List<PhoneAddress> OwnNumbers { get; private set; }
    }
}
