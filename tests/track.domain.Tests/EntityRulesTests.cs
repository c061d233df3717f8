/*
 * Pins down rules computed inside domain DTOs: role flags, clamping of time spans and weekday
 * naming. It also covers the two-part restriction string, change notification on devices and which
 * email template types may have several active templates. Each test builds objects directly and
 * checks the derived property, with no storage involved.
 */
using track.domain.Constants;
using track.domain.Entities;
using Xunit;

namespace track.domain.Tests
{
    public class EntityRulesTests
    {
        [Fact]
        public void RoleAdminAndOnlyIsDataFollowTheRole()
        {
            Assert.True(new RoleDto { IdRoles = AppIdentifiers.idRolesAdmin }.IsAdmin);
            Assert.False(new RoleDto().IsAdmin);
            Assert.False(new RoleDto { OnlyIsData = 0 }.OnlyIsDataBool);
            Assert.True(new RoleDto { OnlyIsData = 1 }.OnlyIsDataBool);
            // OnlyIsData of -1 defers to the role, so both employee roles read true and the admin
            // role reads false. The values 0 and 1 are taken literally.
            Assert.True(new RoleDto { OnlyIsData = -1, IdRoles = AppIdentifiers.idRolesEmployee }.OnlyIsDataBool);
            Assert.True(new RoleDto { OnlyIsData = -1, IdRoles = AppIdentifiers.idRolesEmployeeMarketing }.OnlyIsDataBool);
            Assert.False(new RoleDto { OnlyIsData = -1, IdRoles = AppIdentifiers.idRolesAdmin }.OnlyIsDataBool);
        }

        [Fact]
        public void WorkResumeTimeSpansCountPastADayAndClampNegatives()
        {
            // Spans longer than 24 hours keep their full length instead of wrapping to a time of
            // day.
            var resume = new WorkResumeDto { EfectiveWorkHoursTimeSpan = new TimeSpan(26, 30, 0), LateTimeTimeSpan = TimeSpan.FromMinutes(15) };
            Assert.Equal(new TimeSpan(26, 30, 0), resume.EfectiveWorkHoursTimeSpan);
            Assert.Equal(TimeSpan.FromMinutes(15), resume.LateTimeTimeSpan);

            resume.EfectiveWorkHoursTimeSpan = TimeSpan.FromHours(-1);
            resume.LateTimeTimeSpan = TimeSpan.FromMinutes(-5);
            // Negative spans read back as zero.
            Assert.Equal(TimeSpan.Zero, resume.EfectiveWorkHoursTimeSpan);
            Assert.Equal(TimeSpan.Zero, resume.LateTimeTimeSpan);
        }

        [Fact]
        public void DaysToRepeatStringNamesTheDays()
        {
            // Days are numbered from 1 for Sunday, so 1, 6 and 7 give Sunday, Friday and Saturday
            // in Portuguese, joined by semicolons.
            Assert.Equal("Domingo;Sexta-feira;Sábado", new EmployeeAutomaticInOutDto { DaysToRepeat = "1;6;7" }.DaysToRepeatString);
        }

        [Fact]
        public void RestrictionsAreTwoPartsSplitByBar()
        {
            var rule = new ScaleServiceRuleDto { Restrictions = "8|12" };
            Assert.Equal("8", rule.Restriction1);
            Assert.Equal("12", rule.Restriction2);

            var empty = new ScaleServiceRuleDto();
            Assert.Equal(string.Empty, empty.Restriction2);
            // Each half can be set alone and in any order; setting the second part first on an
            // empty rule still yields 3|5.
            empty.Restriction2 = "5";
            empty.Restriction1 = "3";
            Assert.Equal("3|5", empty.Restrictions);
        }

        [Fact]
        public void DeviceRaisesPropertyChangedOnlyOnAChange()
        {
            var device = new DeviceDto();
            var names = new List<string>();
            device.PropertyChanged += (sender, e) => names.Add(e.PropertyName);

            device.IsSelected = true;
            device.IsSelected = true;
            device.IsSelected = false;

            // The repeated true raises nothing, so only the two real changes are reported.
            Assert.Equal(new[] { nameof(DeviceDto.IsSelected), nameof(DeviceDto.IsSelected) }, names);
        }

        [Fact]
        public void EmailTemplateTypesAllowManyActiveOnlyForOther()
        {
            // Lowercase other and uppercase NEWUSER are both recognised, so type names match
            // without regard to case.
            Assert.True(EmailTemplateTypes.AllowsMultipleActive("other"));
            Assert.False(EmailTemplateTypes.AllowsMultipleActive(EmailTemplateTypes.NewUser));
            Assert.True(EmailTemplateTypes.IsExclusiveActiveType("NEWUSER"));
            Assert.False(EmailTemplateTypes.IsExclusiveActiveType("OTHER"));
        }
    }
}
