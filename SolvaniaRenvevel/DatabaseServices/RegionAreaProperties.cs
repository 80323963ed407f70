/*
 * Holds the figures Region.AreaProperties computes for a region: area, perimeter, centroid,
 * extents, moments and product of inertia, principal moments and radii of gyration. It is a plain
 * holder with no checks; each property reads or writes its backing field directly, and the fields
 * are internal so code inside the assembly can also set them without the properties.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    using Solvania.Renvevel.Geometry;
    using System;
    using System.Reflection;

    [DefaultMember("PrincipalAxes")]
    public class RegionAreaProperties
    {
        internal double mArea;
        internal Point2d mCentroid;
        internal Extents2d mExtents;
        /// <summary>
        /// These Vector2d fields are used as pairs: X and Y hold the two values from the unmanaged
        /// call's two-element arrays, not a direction.
        /// </summary>
        internal Vector2d mMomentsOfInertia;
        internal double mPerimeter;
        internal Vector2d mPrincipalMoments;
        internal double mProductOfInertia;
        internal Vector2d mRadiiOfGyration;

        /// <summary>
        /// Area carries an Area UnitType while Perimeter uses Distance; both setters accept any
        /// value, negatives included, without checks.
        /// </summary>
        [UnitType(UnitType.Area)]
        public double Area
        {
            get
            {
                return this.mArea;
            }
            set
            {
                this.mArea = value;
            }
        }

        public Point2d Centroid
        {
            get
            {
                return this.mCentroid;
            }
            set
            {
                this.mCentroid = value;
            }
        }

        /// <summary>
        /// Extents is assigned as a whole; Region.AreaProperties builds it from the returned min
        /// and max corners.
        /// </summary>
        public Extents2d Extents
        {
            get
            {
                return this.mExtents;
            }
            set
            {
                this.mExtents = value;
            }
        }

        public Vector2d MomentsOfInertia
        {
            get
            {
                return this.mMomentsOfInertia;
            }
            set
            {
                this.mMomentsOfInertia = value;
            }
        }

        [UnitType(UnitType.Distance)]
        public double Perimeter
        {
            get
            {
                return this.mPerimeter;
            }
            set
            {
                this.mPerimeter = value;
            }
        }

        public Vector2d PrincipalAxes
        {
            get
            {
                throw new Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
            }
        }

        public Vector2d PrincipalMoments
        {
            get
            {
                return this.mPrincipalMoments;
            }
            set
            {
                this.mPrincipalMoments = value;
            }
        }

        public double ProductOfInertia
        {
            get
            {
                return this.mProductOfInertia;
            }
            set
            {
                this.mProductOfInertia = value;
            }
        }

        public Vector2d RadiiOfGyration
        {
            get
            {
                return this.mRadiiOfGyration;
            }
            set
            {
                this.mRadiiOfGyration = value;
            }
        }
    }
}
