using Xunit;

namespace elmenix.Tests
{
    public class C_IntegerTimeTests
    {

        [Fact]
        public void HourMinuteAndTwelveHourTime()
        {

            C_IntegerTime time = new C_IntegerTime(1345);

            Assert.Equal(1, time.Hour);
            Assert.Equal(45, time.Minute);
            Assert.Equal("1:45 PM", time.TwelveHourTime);
            Assert.Equal("9:05 AM", new C_IntegerTime(905).TwelveHourTime);

            // Noon is PM, the minute before it AM.
            Assert.Equal("11:59 AM", new C_IntegerTime(1159).TwelveHourTime);
            Assert.Equal("12:00 PM", new C_IntegerTime(1200).TwelveHourTime);

            // The hour after midnight reads 12, not 0, and midnight itself is AM.
            Assert.Equal("12:30 AM", new C_IntegerTime(30).TwelveHourTime);
            Assert.Equal("12:00 AM", new C_IntegerTime(2400).TwelveHourTime);

        }

        [Fact]
        public void OutOfRangeFallsBackToOne()
        {

            Assert.Equal(2400, new C_IntegerTime(2400).Time);
            Assert.Equal(1, new C_IntegerTime(0).Time);
            Assert.Equal(1, new C_IntegerTime(2401).Time);

            // Setting Time does not keep the previous value.
            C_IntegerTime time = new C_IntegerTime(1345);
            time.Time = 2401;
            Assert.Equal(1, time.Time);

        }

    }
}
