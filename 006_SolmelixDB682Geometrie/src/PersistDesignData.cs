/*
 * Extends DesignData so that each overridden property setter also writes its value through to a
 * SubProject. The setter first stores the value in the base class, then calls SubProject.SetValue
 * under a fixed key; spacings instead use Spacings.SaveTo, which writes the S1X, S2X, S1Y and S2Y
 * keys that the Spacings(SubProject) constructor reads back. Getters only return the base value,
 * so reads never touch the SubProject. Rotate chains several of these setters inside one
 * BeginUpdate/EndUpdate bracket.
 */
using System;
using Solmelix.Base;
using Solmelix.DB682.Design;

namespace Solmelix.DB682.Geometrie
{
   public class PersistDesignData : DesignData
   {
      /// <summary>
      /// Marked NonSerialized, so a serialized copy leaves this link out and reads it back as null,
      /// while every overridden setter dereferences it.
      /// </summary>
      [NonSerialized]
      private SubProject m_SubProject;

      public SubProject SubProject
      {
         get
         {
            return m_SubProject;
         }
         set
         {
            m_SubProject=value;
         }
      }

      public PersistDesignData(SubProject subProject) : base(subProject)
      {
         SubProject=subProject;
         // Edge distances also get a SubProject-backed variant.
         EdgeDistances=new PersistEdgeDistances(subProject);
      }

      public override SizeD Anchorplate
      {
         get
         {
            return base.Anchorplate;
         }
         set
         {
            base.Anchorplate=value;
            SubProject.SetValue("Anchorplate:Width", value.Width);
            SubProject.SetValue("Anchorplate:Height", value.Height);
         }
      }

      public override ConcreteState ConcreteState
      {
         get
         {
            return base.ConcreteState;
         }
         set
         {
            base.ConcreteState=value;
            SubProject.SetValue("ConcreteState", value);
         }
      }

      public override Spacings Spacings
      {
         get
         {
            return base.Spacings;
         }
         set
         {
            base.Spacings=value;
            value.SaveTo(SubProject);
         }
      }

      public override double ConcreteThickness
      {
         get
         {
            return base.ConcreteThickness;
         }
         set
         {
            base.ConcreteThickness=value;
            SubProject.SetValue("ConcreteThickness", value);
         }
      }

      public override Types.Rotation Rotation
      {
         get
         {
            return base.Rotation;
         }
         set
         {
            base.Rotation=value;
            // Rotation is stored under the key RotationCenterAnchor, not under its property name.
            SubProject.SetValue("RotationCenterAnchor", value);
         }
      }

      /// <summary>
      /// Turns the layout by one quarter step: advances Rotation, swaps plate width and height, and
      /// permutes the four spacings so the X and Y pairs trade places. The old spacings are
      /// captured first because the Spacings setter replaces them. The finally block runs EndUpdate
      /// even if a setter throws.
      /// </summary>
      public void Rotate(bool clockwise)
      {
         SubProject.BeginUpdate();
         try
         {
            Spacings spacings=Spacings;
            if(clockwise)
            {
               Rotation=Types.NextClockwise(Rotation);
               Anchorplate=new SizeD(Anchorplate.Height, Anchorplate.Width);
               // Spacings take (S1X, S2X, S1Y, S2Y). Clockwise example: S1X=100, S2X=120, S1Y=110,
               // S2Y=130 becomes (130, 110, 100, 120); if S2Y is not above 0, NaN included, the
               // new S1X is the old S1Y and the new S2X is 0.
               if(spacings.S2Y>0)
               {
                  Spacings=new Spacings(spacings.S2Y, spacings.S1Y, spacings.S1X, spacings.S2X);
               }
               else
               {
                  Spacings=new Spacings(spacings.S1Y, 0, spacings.S1X, spacings.S2X);
               }
            }
            else
            {
               Rotation=Types.NextCounterClockwise(Rotation);
               Anchorplate=new SizeD(Anchorplate.Height, Anchorplate.Width);
               // Counter-clockwise example: (100, 120, 110, 130) becomes (110, 130, 120, 100); if
               // S2X is not above 0, the new S2Y is 0 instead.
               if(spacings.S2X>0)
               {
                  Spacings=new Spacings(spacings.S1Y, spacings.S2Y, spacings.S2X, spacings.S1X);
               }
               else
               {
                  Spacings=new Spacings(spacings.S1Y, spacings.S2Y, spacings.S1X, 0);
               }
            }
         }
         finally
         {
            SubProject.EndUpdate();
         }
      }

      public override ConcreteClass ConcreteClass
      {
         get
         {
            return base.ConcreteClass;
         }
         set
         {
            base.ConcreteClass=value;
            SubProject.SetValue("ConcreteClass", value);
         }
      }

      public override ReinforcmentSpacing Reinforcment
      {
         get
         {
            return base.Reinforcment;
         }
         set
         {
            base.Reinforcment=value;
            SubProject.SetValue("Reinforcment", value);
         }
      }

      public override ReinforcmentEdge ReinforcmentEdge
      {
         get
         {
            return base.ReinforcmentEdge;
         }
         set
         {
            base.ReinforcmentEdge=value;
            SubProject.SetValue("ReinforcmentEdge", value);
         }
      }

      public override bool Zwischenschicht
      {
         get
         {
            return base.Zwischenschicht;
         }
         set
         {
            base.Zwischenschicht=value;
            SubProject.SetValue("Zwischenschicht", value);
         }
      }

      public override int Hebelarm
      {
         get
         {
            return base.Hebelarm;
         }
         set
         {
            base.Hebelarm=value;
            SubProject.SetValue("Hebelarm", value);
         }
      }
   }
}
