/*
 * Insert units numbered 0 to 20 without gaps, with 0 meaning unitless and serving as the default.
 * The numbers are codes, not sizes: Microinches 8 comes right after Kilometers 7, so sorting by
 * value does not sort by length.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC923121-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcInsertUnits : int {
        zcInsertUnitsUnitless = 0,
        zcInsertUnitsInches = 1,
        zcInsertUnitsFeet = 2,
        zcInsertUnitsMiles = 3,
        zcInsertUnitsMillimeters = 4,
        zcInsertUnitsCentimeters = 5,
        zcInsertUnitsMeters = 6,
        zcInsertUnitsKilometers = 7,
        zcInsertUnitsMicroinches = 8,
        zcInsertUnitsMils = 9,
        zcInsertUnitsYards = 10,
        zcInsertUnitsAngstroms = 11,
        zcInsertUnitsNanometers = 12,
        zcInsertUnitsMicrons = 13,
        zcInsertUnitsDecimeters = 14,
        zcInsertUnitsDecameters = 15,
        zcInsertUnitsHectometers = 16,
        zcInsertUnitsGigameters = 17,
        zcInsertUnitsAstronomicalUnits = 18,
        zcInsertUnitsLightYears = 19,
        zcInsertUnitsParsecs = 20,
    }
}
