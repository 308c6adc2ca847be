/*
 * Root object that TxManager serializes to the data file: the user, the next reminder id, the
 * reminders and the mails.
 */
using System.Collections.Generic;

using DataModel;

namespace mytx
{
    public class AllDayTX
    {
        public UserInfo usr = null;
        public int count = 1;
        public List<TxData> txjh = new List<TxData>();
        public List<Mail> mails = new List<Mail>();
    }
}
