/*
 * Builds each kind of jig prompt option and sets its default value. Nothing is asserted, so the
 * test passes as long as no constructor or setter throws.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;

using Solvania.Renvevel.EditorInput;
using Solvania.Renvevel.Geometry;
namespace RentaRo.Tests
{
    [TestClass]
    public class UITest
    {
        [TestMethod]
        public void CXXUITEST()
        {
            JigPromptStringOptions optStr = new JigPromptStringOptions();
            optStr.DefaultValue = "String";
            JigPromptPointOptions optPoint = new JigPromptPointOptions();
            optPoint.DefaultValue = new Point3d(0, 0, 0);
            JigPromptAngleOptions optAng = new JigPromptAngleOptions();
            optAng.DefaultValue = Math.PI / 3.0;
            JigPromptDistanceOptions optDis = new JigPromptDistanceOptions();
            // The distance here is π/2, about 1.5708, reusing the angle's kind of value.
            optDis.DefaultValue = Math.PI / 2.0;
        }
    }
}
