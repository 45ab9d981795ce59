/*
 * Entity kinds run from 0 to 39 without gaps. The 0 slot is vicUnknownEntity, so a zeroed value
 * reads as unknown rather than as any real kind.
 */
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    [HostType("LanlaZa, LanlaZa.EntityType")]
    public enum EntityType
    {
        vicUnknownEntity = 0,
        vic3dFace = 1,
        vic3dPoly = 2,
        vicArc = 3,
        vicAttribute = 4,
        vicAttributeDef = 5,
        vicBlockInsert = 6,
        vicCircle = 7,
        vicDim3PointAngular = 8,
        vicDimAligned = 9,
        vicDimAngular = 10,
        vicDimDiametric = 11,
        vicDimOrdinate = 12,
        vicDimRadial = 13,
        vicDimRotated = 14,
        vicEllipse = 15,
        vicExternalReference = 16,
        vicHatch = 17,
        vicImage = 18,
        vicInfiniteLine = 19,
        vicLeader = 20,
        vicLine = 21,
        vicLWPolyline = 22,
        vicMtext = 23,
        vicPointEntity = 24,
        vicPolyline = 25,
        vicPolygonMesh = 26,
        vicPolyfaceMesh = 27,
        vicPViewport = 28,
        vicRay = 29,
        vicShape = 30,
        vicSolid = 31,
        vicSpline = 32,
        vicText = 33,
        vicTolerance = 34,
        vicTrace = 35,
        vicMLine = 36,
        vic3dSolid = 37,
        vicRegion = 38,
        /// <summary>
        /// vicBody is the top value at 39; an int outside 0 to 39 still casts to this enum but
        /// matches no member, and Enum.IsDefined returns false for it.
        /// </summary>
        vicBody = 39
    }

}
