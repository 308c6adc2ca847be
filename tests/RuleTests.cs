/*
 * Rule tests that need few or no windows: FixupCollection drops duplicates and empties itself
 * through one Remove event per item; CommonMethod.inqueryZone places month-end and fixed-day
 * reminders inside or outside a date range; and the console's tick ignores a reminder whose year
 * has not come yet.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using DataModel;
using Tool;
using Xunit;
using static mytx.Tests.Ui;

namespace mytx.Tests
{
    public class RuleTests
    {
        [Fact]
        public void FixupCollectionHoldsNoDuplicateAndClearsItemsOneByOne()
        {
            FixupCollection<string> c = new FixupCollection<string> { "a", "b", "a" };
            // The second "a" is dropped, so two items remain.
            Assert.Equal(new[] { "a", "b" }, c);
            List<object> removed = new List<object>();
            // The handler is attached after filling, so it sees only the events raised by Clear.
            c.CollectionChanged += (s, e) =>
            {
                Assert.Equal(NotifyCollectionChangedAction.Remove, e.Action);
                removed.AddRange(e.OldItems.Cast<object>());
            };
            c.Clear();
            Assert.Empty(c);
            // Clear raises no Reset; it raises one Remove event for each item, in insertion order.
            Assert.Equal(new object[] { "a", "b" }, removed);
        }

        /// <summary>
        /// A month-end reminder falls in a range ending on a month's last day only, and a reminder
        /// for a later year does not pop up this year on its month, day and minute.
        /// </summary>
        [Fact]
        public void MonthEndAndYearRules()
        {
            TxData monthEnd = new TxData { year = 2026, month = 12, day = -1 };
            Assert.True(CommonMethod.inqueryZone(new DateTime(2026, 12, 1), new DateTime(2026, 12, 31), monthEnd));
            // December's last day is the 31st, so a range ending on the 30th misses the month-end
            // reminder.
            Assert.False(CommonMethod.inqueryZone(new DateTime(2026, 12, 1), new DateTime(2026, 12, 30), monthEnd));
            TxData day15 = new TxData { year = 2026, month = 12, day = 15 };
            Assert.True(CommonMethod.inqueryZone(new DateTime(2026, 12, 1), new DateTime(2026, 12, 31), day15));
            // A range starting on the 16th lies after day 15.
            Assert.False(CommonMethod.inqueryZone(new DateTime(2026, 12, 16), new DateTime(2026, 12, 31), day15));

            WaitForFreshMinute();
            TxData later = Tx(DateTime.Now, "later year");
            // The reminder matches this month, day and minute, but its year is next year.
            later.year += 1;
            NewData(later);
            console c = new console();
            Call(c, "dsq_Tick", c, EventArgs.Empty);
            Assert.Empty(Open<tswindow>());
            c.Dispose();
        }
    }
}
