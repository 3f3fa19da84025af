/*
 * Unit tests on entity behaviour that need no register or window. They cover the change-notifying
 * installation wrapper, the semicolon-separated users list and version ordering. They also cover
 * phase displacement, ComparableVersionString against other types and the lazy curve's shallow
 * copy.
 */
using System.Collections.Generic;
using System.ComponentModel;
using FebUtil.Entities;
using FebUtil.Entities.Helpers;
using FebUtil.Entities.LazyLoading;
using FebUtil.Entities.NotifyingChange;
using Xunit;

namespace Tests.FebUtilTests
{
    public class EntityTests
    {
        [Fact]
        public void SettingThroughWrapperNotifiesAndMarksDirty()
        {
            var installation = new FebdokInstallation();
            // The wrapper writes through to the wrapped installation, as the last assert shows.
            var wrapper = new FebdokInstallation_NotifyingChange(installation);
            var changed = new List<string>();
            ((INotifyPropertyChanged)wrapper).PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            Assert.False(wrapper.IsDirty);
            wrapper.MainUser = "anne";

            Assert.True(wrapper.IsDirty);
            // Exactly one notification is raised, and it carries the property's name.
            Assert.Equal(new[] { "MainUser" }, changed);
            Assert.Equal("anne", installation.MainUser);
        }

        [Fact]
        public void AssigningTheSameUsersListLeavesWrapperClean()
        {
            var wrapper = new FebdokInstallation_NotifyingChange(new FebdokInstallation());
            var list = wrapper.ModifyingUsersList;

            // Assigning back the very instance read from the wrapper counts as no change.
            wrapper.ModifyingUsersList = list;

            Assert.False(wrapper.IsDirty);
        }

        [Fact]
        public void UsersListKeepsItsStoredForm()
        {
            // The stored form ends with a separator; ToString also adds a leading one.
            var list = new UsersList("anne;bob;carl;");
            list.RemoveLogin("bob");
            list.ReplaceLogin("carl", "dina");

            // After bob is removed and carl replaced, the text begins and ends with ';', and the
            // constructor reads that form back.
            Assert.Equal(";anne;dina;", list.ToString());
            Assert.True(new UsersList(list.ToString()).ContainsLogin("dina"));
        }

        [Fact]
        public void VersionsSortByNumberParts()
        {
            var versions = new List<IVersion>
            {
                new Version { VersionString = "6.1.10" },
                new Version { VersionString = "6.1.9" },
                new Version { VersionString = "6.1" },
            };

            // Sort uses the versions' own comparison, which compares the number parts: 10 > 9,
            // whereas ordinal string order would put 6.1.10 before 6.1.9, and the shorter 6.1
            // sorts first.
            versions.Sort();

            Assert.Equal(new[] { "6.1", "6.1.9", "6.1.10" }, versions.ConvertAll(v => v.VersionString));
        }

        // The plant calculation rotates the vectors by 30 degrees per clock step.
        [Fact]
        public void Zd6TransformerDisplacesThePhaseBySixClockSteps()
        {
            // Six clock steps at 30 degrees each gives 180 degrees.
            Assert.Equal(6, VectorGroupEnum.Zd6.PhaseDisplacement());
        }

        [Fact]
        public void VersionStringComparedWithOtherTypeIsNotEqual()
        {
            var version = new ComparableVersionString("6.1");

            // Compared with a plain string, CompareTo returns -1 instead of throwing, and Equals
            // is false even for the same text.
            Assert.Equal(-1, version.CompareTo("6.1"));
            Assert.False(version.Equals("6.1"));
        }

        [Fact]
        public void ShallowCopyOfLazyCurveKeepsThePoints()
        {
            var curve = new ProtectiveDeviceCurve();
            curve.Curve.Add(new CurvePoint(1, 100));
            curve.Curve.Add(new CurvePoint(10, 0.01f));
            var lazy = new ProtectiveDeviceCurve_Lazy(curve);

            // Both the copy and the source still hold both points after the copy.
            var copy = lazy.CopyShallow();

            Assert.Equal(2, copy.Curve.Count);
            Assert.Equal(2, lazy.Curve.Count);
        }
    }
}
