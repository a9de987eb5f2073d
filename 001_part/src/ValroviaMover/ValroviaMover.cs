/*
 * Turns one car's upgrade levels and tuning values into the engine, brake, gearbox, steering,
 * suspension and grip values used elsewhere in the partial class, then applies them to the wheel
 * colliders and the rigidbody. Settings are first picked from the car loader or from the course,
 * depending on whether the car races, how it was chosen and the online mode. A switch on carType
 * then fills the fields from per-level tables and applies the suspension and balance tuning. After
 * that, weight and altitude scale torque and grip, difficulty shifts the assist fields, and a few
 * values such as rpmRange, halfTorque and imageAccelerator are derived from the results.
 */
using UnityEngine;
namespace ValroviaMover {
	public partial class ValroviaMover : MonoBehaviour {

		/// <summary>
		/// Runs as one pass with no return value, writing only fields, the axles array, the wheel
		/// colliders and child transforms. It reads carType, carInRace, currCar, numAxles, the axle
		/// distances, wheelRadius, wheelMass and the rigidbody, so those must be set before the
		/// call. easyDriveAcele, easyDriveBraking and gripaxDinamic are changed with += and -=, so
		/// a second call on the same car applies the same shifts again on top of the first.
		/// </summary>
		private void SetupCar () {
			// Only x is ever set, and only by the clutch tables of each car type. It stays zero if
			// no clutch case matches, and it is applied to the child's local scale only for a car
			// with carInRace equal to 1.
			Vector3 scaleVector = Vector3.zero;

			// mySettings carries the upgrade levels that drive every table switch (engine, brake,
			// gearbox, clutch, aero, chassis, suspension, gps). myPhysSettings carries the tuning
			// values: heights, springs, targets, dampers, balance and gear tuning. Every branch
			// below assigns both before they are read.
			CarSettingsComp mySettings;
			CarSettingsPhys myPhysSettings;
			// The racing car takes this path only while the course is not stopped. When
			// initCourse.stop is true, even a car with carInRace equal to 1 falls to the else
			// branch, which reads its settings from the course and leaves myWeightCalc and
			// myAltCalc at whatever values they already held.
			if(carInRace == 1 && !initCourse.stop){
				// Extras are read only in the first and last branches. The two traffic branches
				// take weight and altitude straight from loader fields instead, and the active-car
				// branch zeroes them.
				CarSettingsExtra myExtraSettings;
				// With four gears the car always uses user slot 0. The extras are indexed by the
				// rival count, which is the same index the fallback branch uses for its auto car.
				if(totalMarchas == 4){
					mySettings = CarsLoader.getInstance().getUserCarSettings(0);
					myPhysSettings = CarsLoader.getInstance().getUserCarPhysics(0);
					myExtraSettings = CarsLoader.getInstance().getCarExtras(CarsLoader.getInstance().getNumCarRivals());
					grosorRelevaL = myExtraSettings.reliefL;
					grosorRelevaC = myExtraSettings.reliefC;
					myWeightCalc = myExtraSettings.weight;
					myAltCalc = myExtraSettings.altitude;
					preAcelFinalScriptC = myExtraSettings.scriptAccel;
				}else if(CarsLoader.getInstance().carActive){
					mySettings = CarsLoader.getInstance().getUserCarSettings(CarsLoader.getInstance().carActiveSettings);
					myPhysSettings = CarsLoader.getInstance().getUserCarPhysics(CarsLoader.getInstance().carActivePhysics);
					grosorRelevaL = 0;
					grosorRelevaC = 0;
					myWeightCalc = 0;
					myAltCalc = 0;
					preAcelFinalScriptC = 0;
				} else if(CarsLoader.getInstance().getCarSelectedByTraffic() > 0 && Network.isClient && CarsLoader.getInstance().isCarChangedEnabled){
					mySettings = CarsLoader.getInstance().getUserCarSettings(CarsLoader.getInstance().carActiveSettings);
					myPhysSettings = CarsLoader.getInstance().getUserCarPhysics(CarsLoader.getInstance().carActivePhysics);
					grosorRelevaL = 0;
					grosorRelevaC = 0;
					myWeightCalc = CarsLoader.getInstance().grosorRelevaLRed;
					myAltCalc = CarsLoader.getInstance().grosorRelevaCRed;
					modoGUIOnTraffic = CarsLoader.getInstance().modoGUITraffic;
					// Traffic mode 3 also sets the loader's limitRaceEnd flag. Other modes leave
					// the flag as it was and do not clear it.
					if(modoGUIOnTraffic==3){
						CarsLoader.getInstance().limitRaceEnd = true;
					}
					preAcelFinalScriptC = 0;
				} else if(CarsLoader.getInstance().getCarSelectedByTraffic() == 3 && CarsLoader.getInstance().isCarChangedEnabled && CarsLoader.getInstance().isCarSelectedByList){
					mySettings = CarsLoader.getInstance().getUserCarSettings(CarsLoader.getInstance().carActiveSettings);
					myPhysSettings = CarsLoader.getInstance().getUserCarPhysics(CarsLoader.getInstance().carActivePhysics);
					grosorRelevaL = 0;
					grosorRelevaC = 0;
					myWeightCalc = CarsLoader.getInstance().grosorRelevaLRed;
					myAltCalc = CarsLoader.getInstance().grosorRelevaCRed;
					modoGUIOnTraffic = CarsLoader.getInstance().modoGUITraffic;
					if(modoGUIOnTraffic==3){
						CarsLoader.getInstance().limitRaceEnd = true;
					}
					preAcelFinalScriptC = 0;
				} else {
					mySettings = CarsLoader.getInstance().getAutoCarSettings(CarsLoader.getInstance().getNumCarRivals());
					myPhysSettings = CarsLoader.getInstance().getAutoCarPhysics(CarsLoader.getInstance().getNumCarRivals());
					myExtraSettings = CarsLoader.getInstance().getCarExtras(CarsLoader.getInstance().getNumCarRivals());
					grosorRelevaL = myExtraSettings.reliefL;
					grosorRelevaC = myExtraSettings.reliefC;
					myWeightCalc = myExtraSettings.weight;
					myAltCalc = myExtraSettings.altitude;
					preAcelFinalScriptC = myExtraSettings.scriptAccel;
				}
				// The test is the same factor that later scales maxTorque, expressed as a
				// percentage. It drops below 70 once myWeightCalc exceeds 60,000,000. For example,
				// 80,000,000 gives 100 × (1 − 0.4) = 60, so supermarcha is set. The flag is only
				// ever set to true here and never reset.
				if(100f*(1f - myWeightCalc/200000000f) < 70f){
					carBehavior.supermarcha = true;
				}
				// The test is the same factor that later scales the grip values. It drops below
				// 0.91 once myAltCalc exceeds 1,800,000. For example, 2,000,000 gives 0.9, so
				// extremealt is set and the Ackerman and stiffness values are later multiplied by
				// 0.9. The flag is never reset here.
				if(1f - myAltCalc/20000000f < 0.91f){
					carBehavior.extremealt = true;
				}
			} else {
				// The name tag is shown only in the racing-car case of this branch, and never in
				// game mode 5.
				if(carInRace == 1 && CarsLoader.getInstance().getGameMode() != 5){
					// The tag object is looked up by the name that Language.txtTroub() returns. If
					// it is missing, nothing is shown and setup goes on normally.
					GameObject TrouobleText = GameObject.Find(Language.txtTroub());
					if(TrouobleText != null){
						// inRaceMode 0 uses the legacy GUIText and GUITexture path. It moves the
						// tag to the origin, writes the active car name, enables the text, its
						// child texture and the textonplayer component, and passes randRefCam to
						// that component.
						if(initCourse.inRaceMode == 0){
							TrouobleText.transform.position = Vector3.zero;
							TrouobleText.GetComponent<GUIText>().text = CarsLoader.getInstance().getCarActiveName();
							TrouobleText.GetComponent<GUIText>().enabled = true;
							TrouobleText.GetComponentInChildren<GUITexture>().enabled = true;
							TrouobleText.GetComponent<textonplayer>().enabled = true;
							TrouobleText.GetComponent<textonplayer>().setWhoRefCam = randRefCam;
						} else {
							TrouobleText.transform.Find(Language.txtTroubImg()).GetComponent<UnityEngine.UI.Text>().text = CarsLoader.getInstance().getCarActiveName();
							TrouobleText.transform.Find(Language.txtTroubShad()).GetComponent<UnityEngine.UI.Text>().text = CarsLoader.getInstance().getCarActiveName();
							TrouobleText.transform.Find(Language.txtTroubImg()).GetComponent<UnityEngine.UI.Text>().enabled = true;
							TrouobleText.transform.Find(Language.txtTroubShad()).GetComponent<UnityEngine.UI.Text>().enabled = true;
							TrouobleText.GetComponent<UnityEngine.UI.Image>().enabled = true;
							TrouobleText.GetComponent<textonplayerui>().setWhoCanvUI = randRefCam;
							TrouobleText.GetComponent<textonplayerui>().enabled = true;
						}

					}
				}
				// Only settingsIds.Length is checked, and physicsIds is read at the same currCar
				// index. A currCar past the end of settingsIds falls back to settings and physics
				// id 0 instead of indexing out of range.
				if(carsSet.settingsIds.Length > currCar){
					mySettings = initCourse.getAutoCarSettings(carsSet.settingsIds[currCar]);
					myPhysSettings = initCourse.getAutoCarPhysics(carsSet.physicsIds[currCar]);
				} else {
					mySettings = initCourse.getAutoCarSettings(0);
					myPhysSettings = initCourse.getAutoCarPhysics(0);
				}
			}

			// When both the rear spring and rear target lie strictly between 2 and 5, both are set
			// to 2. For example, rearSpring 3 with rearTarget 4 becomes 2 and 2, which at
			// suspension level 5 gives spri 3000 and posanpi 0.044 below. If only one of them is
			// in that range, neither is changed.
			if(myPhysSettings.rearSpring < 5 && myPhysSettings.rearSpring > 2 && myPhysSettings.rearTarget < 5 && myPhysSettings.rearTarget > 2){
				myPhysSettings.rearTarget = 2;
				myPhysSettings.rearSpring = 2;
			}

			// The same rule for the front pair with the lower bound of 1. When both the front
			// spring and front target lie strictly between 1 and 5, both become 1. This runs
			// before the switch, so every car type sees the changed values.
			if(myPhysSettings.frontSpring < 5 && myPhysSettings.frontSpring > 1 && myPhysSettings.frontTarget < 5 && myPhysSettings.frontTarget > 1){
				myPhysSettings.frontTarget = 1;
				myPhysSettings.frontSpring = 1;
			}

			// These locals are set per car type and end up on the wheel colliders in the axle
			// loop. spre, dist, dhsr and danpi go to the front wheel (spring, target position,
			// suspension distance, damper). spri, posanpi, dhsf and dufre go to the rear wheel. A
			// carType outside 1 to 6 leaves them all at zero.
			float spri = 0;
			float spre = 0;
			float dist = 0;
			float dufre = 0;
			float danpi = 0;
			float posanpi = 0;
			// Only car types 1 to 6 are handled. Any other value leaves every table field
			// (engineSound, torque, brakes, gears, clutch, aero, chassis, GPS) at its previous
			// value, and the suspension locals at zero. In every inner switch, a level outside the
			// listed cases also leaves that group's fields unchanged.
			switch(carType){
			case 1:
				// Car type 1 has a six-entry gear array, aero drag halved, base springs 2000 rear
				// and 4000 front, and manoVel 100.
				engineSound = IniciaJuego.engineSoundType1;

				// Each engine level adds 2 torque, 5 minRPM, 100 maxRPM and 40 rpmAnim. minRPM
				// from this table is later replaced by the gear-based formula unless
				// gearRatioFactor is 0.5. centerOfMass.y is written here, but this method does not
				// read centerOfMass again.
				switch(mySettings.engineLevel){
				case 0:
					maxTorque = 50;
					minRPM = 120;
					centerOfMass.y = 0.006f;
					maxRPM = 7000;
					rpmAnim = 900;
					break;
				case 1:
					maxTorque = 52;
					minRPM = 125;
					centerOfMass.y = 0.008f;
					maxRPM = 7100;
					rpmAnim = 940;
					break;
				case 2:
					maxTorque = 54;
					minRPM = 130;
					centerOfMass.y = 0.009f;
					maxRPM = 7200;
					rpmAnim = 980;
					break;
				case 3:
					maxTorque = 56;
					minRPM = 135;
					centerOfMass.y = 0.009f;
					maxRPM = 7300;
					rpmAnim = 1020;
					break;
				case 4:
					maxTorque = 58;
					minRPM = 140;
					centerOfMass.y = 0.009f;
					maxRPM = 7400;
					rpmAnim = 1060;
					break;
				case 5:
					maxTorque = 60;
					minRPM = 145;
					centerOfMass.y = 0.009f;
					maxRPM = 7500;
					rpmAnim = 1100;
					break;
				case 6:
					maxTorque = 62;
					minRPM = 150;
					centerOfMass.y = 0.009f;
					maxRPM = 7600;
					rpmAnim = 1140;
					break;
				case 7:
					maxTorque = 64;
					minRPM = 155;
					centerOfMass.y = 0.009f;
					maxRPM = 7700;
					rpmAnim = 1180;
					break;
				case 8:
					maxTorque = 66;
					minRPM = 160;
					centerOfMass.y = 0.01f;
					maxRPM = 7800;
					rpmAnim = 1220;
					break;
				case 9:
					maxTorque = 68;
					minRPM = 165;
					centerOfMass.y = 0.01f;
					maxRPM = 7900;
					rpmAnim = 1260;
					break;
				}
				// The table torque is divided by 1.23 before any weight scaling. For example,
				// level 0 gives 50 / 1.23 ≈ 40.65 and level 9 gives 68 / 1.23 ≈ 55.28. Car type 2
				// skips this division.
				maxTorque /= 1.23f;

				// Each brake level adds 500 brake torque, 0.004 to AckermanMax and 0.002 to both
				// stiffness values, and AckermanMin is always one tenth of AckermanMax. These are
				// base values: balance divides or multiplies them below, and altitude scales them
				// after the *Ini copies are taken.
				switch(mySettings.brakeLevel){
				case 0:
					maxBrakeTorque = 20000;
					AckermanMax = 0.1f;
					AckermanMin = 0.01f;
					forwardStiffness = 0.05f;
					sidewaysStiffness = 0.05f;
					break;
				case 1:
					maxBrakeTorque = 20500;
					AckermanMax = 0.104f;
					AckermanMin = 0.0104f;
					forwardStiffness = 0.052f;
					sidewaysStiffness = 0.052f;
					break;
				case 2:
					maxBrakeTorque = 21000;
					AckermanMax = 0.108f;
					AckermanMin = 0.0108f;
					forwardStiffness = 0.054f;
					sidewaysStiffness = 0.054f;
					break;
				case 3:
					maxBrakeTorque = 21500;
					AckermanMax = 0.112f;
					AckermanMin = 0.0112f;
					forwardStiffness = 0.056f;
					sidewaysStiffness = 0.056f;
					break;
				case 4:
					maxBrakeTorque = 22000;
					AckermanMax = 0.116f;
					AckermanMin = 0.0116f;
					forwardStiffness = 0.058f;
					sidewaysStiffness = 0.058f;
					break;
				case 5:
					maxBrakeTorque = 22500;
					AckermanMax = 0.12f;
					AckermanMin = 0.012f;
					forwardStiffness = 0.06f;
					sidewaysStiffness = 0.06f;
					break;
				case 6:
					maxBrakeTorque = 23000;
					AckermanMax = 0.124f;
					AckermanMin = 0.0124f;
					forwardStiffness = 0.062f;
					sidewaysStiffness = 0.062f;
					break;
				case 7:
					maxBrakeTorque = 23500;
					AckermanMax = 0.128f;
					AckermanMin = 0.0128f;
					forwardStiffness = 0.064f;
					sidewaysStiffness = 0.064f;
					break;
				case 8:
					maxBrakeTorque = 24000;
					AckermanMax = 0.132f;
					AckermanMin = 0.0132f;
					forwardStiffness = 0.066f;
					sidewaysStiffness = 0.066f;
					break;
				case 9:
					maxBrakeTorque = 24500;
					AckermanMax = 0.136f;
					AckermanMin = 0.0136f;
					forwardStiffness = 0.068f;
					sidewaysStiffness = 0.068f;
					break;
				}

				// Each gearbox level lowers the differential ratio by 0.02 (0.5 down to 0.32) and
				// raises the shift RPM by 100 (4500 up to 5400).
				switch(mySettings.gearboxLevel){
				case 0:
					differentialRatio = 0.5f;
					gearShiftRPM = 4500;
					break;
				case 1:
					differentialRatio =0.48f;
					gearShiftRPM = 4600;
					break;
				case 2:
					differentialRatio = 0.46f;
					gearShiftRPM = 4700;
					break;
				case 3:
					differentialRatio = 0.44f;
					gearShiftRPM = 4800;
					break;
				case 4:
					differentialRatio = 0.42f;
					gearShiftRPM = 4900;
					break;
				case 5:
					differentialRatio = 0.4f;
					gearShiftRPM = 5000;
					break;
				case 6:
					differentialRatio = 0.38f;
					gearShiftRPM = 5100;
					break;
				case 7:
					differentialRatio = 0.36f;
					gearShiftRPM = 5200;
					break;
				case 8:
					differentialRatio = 0.34f;
					gearShiftRPM = 5300;
					break;
				case 9:
					differentialRatio = 0.32f;
					gearShiftRPM = 5400;
					break;
				}

				// A fresh array each call, so any earlier gear set is dropped. Index 0 is always 0
				// and the rest descend. The last element feeds the minRPM formula near the end, so
				// the array must not be empty when that formula runs.
				transmissionGearOption = new float[6];
				// The gear tuning value is used only once the gearbox is upgraded. At gearbox
				// level 0 the fixed row below is used whatever gearTuning holds. Higher tuning
				// values lower every ratio: row 0 ends at 18 and row 9 at 9.
				if(mySettings.gearboxLevel>0){
					switch(myPhysSettings.gearTuning){
					case 0:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 30;
						transmissionGearOption[2] = 28;
						transmissionGearOption[3] = 23;
						transmissionGearOption[4] = 20;
						transmissionGearOption[5] = 18;
						break;
					case 1:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 30;
						transmissionGearOption[2] = 27;
						transmissionGearOption[3] = 22;
						transmissionGearOption[4] = 19;
						transmissionGearOption[5] = 17;
						break;
					case 2:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 30;
						transmissionGearOption[2] = 26;
						transmissionGearOption[3] = 21;
						transmissionGearOption[4] = 18;
						transmissionGearOption[5] = 16;
						break;
					case 3:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 30;
						transmissionGearOption[2] = 25;
						transmissionGearOption[3] = 20;
						transmissionGearOption[4] = 17;
						transmissionGearOption[5] = 15;
						break;
					case 4:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 30;
						transmissionGearOption[2] = 24;
						transmissionGearOption[3] = 19;
						transmissionGearOption[4] = 16;
						transmissionGearOption[5] = 14;
						break;
					case 5:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 27;
						transmissionGearOption[2] = 22;
						transmissionGearOption[3] = 17;
						transmissionGearOption[4] = 14;
						transmissionGearOption[5] = 12;
						break;
					case 6:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 24;
						transmissionGearOption[2] = 20;
						transmissionGearOption[3] = 16;
						transmissionGearOption[4] = 13;
						transmissionGearOption[5] = 11;
						break;
					case 7:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 22;
						transmissionGearOption[2] = 18;
						transmissionGearOption[3] = 15;
						transmissionGearOption[4] = 12;
						transmissionGearOption[5] = 10;
						break;
					case 8:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 19;
						transmissionGearOption[2] = 16.5f;
						transmissionGearOption[3] = 13.5f;
						transmissionGearOption[4] = 11.5f;
						transmissionGearOption[5] = 9.5f;
						break;
					case 9:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 17;
						transmissionGearOption[2] = 15;
						transmissionGearOption[3] = 13;
						transmissionGearOption[4] = 11;
						transmissionGearOption[5] = 9;
						break;
					}
				} else {
					// Fixed ratios for an un-upgraded gearbox. This row is not one of the tuning
					// rows. It has the smallest ratio of 15, which with maxRPM 7000 gives a
					// derived minRPM of about 118.7.
					transmissionGearOption[0] = 0;
					transmissionGearOption[1] = 30;
					transmissionGearOption[2] = 26;
					transmissionGearOption[3] = 20;
					transmissionGearOption[4] = 17;
					transmissionGearOption[5] = 15;
				}

				// Each clutch level lowers torqueRR by 1, raises the low increment by 1 and lowers
				// the high increment by 1, so the two increments always add up to 360.
				// scaleVector.x falls from 0.98 to 0.58 and later becomes the x scale of the
				// racing car's extra child.
				switch(mySettings.clutchLevel){
				case 0:
					torqueRR = 30;
					lowClutcthRPMInc = 30;
					highClutcthRPMInc = 330;
					scaleVector.x = 0.98f;
					break;
				case 1:
					torqueRR = 29;
					lowClutcthRPMInc = 31;
					highClutcthRPMInc = 329;
					scaleVector.x = 0.93f;
					break;
				case 2:
					torqueRR = 28;
					lowClutcthRPMInc = 32;
					highClutcthRPMInc = 328;
					scaleVector.x = 0.89f;
					break;
				case 3:
					torqueRR = 27;
					lowClutcthRPMInc = 33;
					highClutcthRPMInc = 327;
					scaleVector.x = 0.85f;
					break;
				case 4:
					torqueRR = 26;
					lowClutcthRPMInc = 34;
					highClutcthRPMInc = 326;
					scaleVector.x = 0.8f;
					break;
				case 5:
					torqueRR = 25;
					lowClutcthRPMInc = 35;
					highClutcthRPMInc = 325;
					scaleVector.x = 0.76f;
					break;
				case 6:
					torqueRR = 24;
					lowClutcthRPMInc = 36;
					highClutcthRPMInc = 324;
					scaleVector.x = 0.71f;
					break;
				case 7:
					torqueRR = 23;
					lowClutcthRPMInc = 37;
					highClutcthRPMInc = 323;
					scaleVector.x = 0.67f;
					break;
				case 8:
					torqueRR = 22;
					lowClutcthRPMInc = 38;
					highClutcthRPMInc = 322;
					scaleVector.x = 0.62f;
					break;
				case 9:
					torqueRR = 21;
					lowClutcthRPMInc = 39;
					highClutcthRPMInc = 321;
					scaleVector.x = 0.58f;
					break;
				}

				// All car types share this aero table: 0.2 minus 0.008 per level. Each type then
				// divides the result by its own factor, and balance may scale it, before it is
				// finally written to rigidbody.drag.
				switch(mySettings.aeroLevel){
				case 0:
					maxAngularVelocity = 0.2f;
					break;
				case 1:
					maxAngularVelocity = 0.192f;
					break;
				case 2:
					maxAngularVelocity = 0.184f;
					break;
				case 3:
					maxAngularVelocity = 0.176f;
					break;
				case 4:
					maxAngularVelocity = 0.168f;
					break;
				case 5:
					maxAngularVelocity = 0.16f;
					break;
				case 6:
					maxAngularVelocity = 0.152f;
					break;
				case 7:
					maxAngularVelocity = 0.144f;
					break;
				case 8:
					maxAngularVelocity = 0.136f;
					break;
				case 9:
					maxAngularVelocity = 0.128f;
					break;
				}
				// Car type 1 halves the aero value. For example, level 0 gives 0.1 and level 9
				// gives 0.064, before balance.
				maxAngularVelocity = maxAngularVelocity / 2f;

				// Each chassis level lowers the y of the centre-of-mass offset, from 0 to −0.21,
				// and adds 0.002 to maxSteerAngleWheel. z stays at −0.9 until balance scales it.
				// The offset is added to the rigidbody centre of mass only for cars that pass the
				// race test near the end.
				switch(mySettings.chassisLevel){
				case 0:
					myCenterOfMass2 = new Vector3(0, 0, -0.9f);
					maxSteerAngleWheel = 0.06f;
					break;
				case 1:
					myCenterOfMass2 = new Vector3(0, -0.05f, -0.9f);
					maxSteerAngleWheel = 0.062f;
					break;
				case 2:
					myCenterOfMass2 = new Vector3(0, -0.075f, -0.9f);
					maxSteerAngleWheel = 0.064f;
					break;
				case 3:
					myCenterOfMass2 = new Vector3(0, -0.1f, -0.9f);
					maxSteerAngleWheel = 0.066f;
					break;
				case 4:
					myCenterOfMass2 = new Vector3(0, -0.125f, -0.9f);
					maxSteerAngleWheel = 0.068f;
					break;
				case 5:
					myCenterOfMass2 = new Vector3(0, -0.15f, -0.9f);
					maxSteerAngleWheel = 0.07f;
					break;
				case 6:
					myCenterOfMass2 = new Vector3(0, -0.165f, -0.9f);
					maxSteerAngleWheel = 0.072f;
					break;
				case 7:
					myCenterOfMass2 = new Vector3(0, -0.18f, -0.9f);
					maxSteerAngleWheel = 0.074f;
					break;
				case 8:
					myCenterOfMass2 = new Vector3(0, -0.195f, -0.9f);
					maxSteerAngleWheel = 0.076f;
					break;
				case 9:
					myCenterOfMass2 = new Vector3(0, -0.21f, -0.9f);
					maxSteerAngleWheel = 0.078f;
					break;
				}

				// Both suspension distances start at twice the steer angle. For example, chassis
				// level 0 gives 0.12. dhsf is then shifted by rearHeight and goes to the rear
				// wheel, while dhsr is shifted by frontHeight and goes to the front wheel.
				dhsf = maxSteerAngleWheel*2;
				dhsr = maxSteerAngleWheel*2;

				// These base suspension values are what an un-upgraded suspension (level 0) keeps,
				// because the tuning block below is skipped at that level.
				spri = 2000f;
				spre = 4000f;
				dufre= 250f;
				danpi = 250f;
				posanpi = 0.04f;
				dist = 0.2f;

				// Step sizes scale with the suspension level. uno and cua shrink while dos and tre
				// grow, so at level 5 they are 500, 500, 35 and 1000. uno and cua reach zero at
				// level 10, so the formulas below expect levels 0 to 9.
				float uno = 1000 - mySettings.suspensionLevel*100;
				float dos = mySettings.suspensionLevel*100;
				float tre = mySettings.suspensionLevel*7;
				float cua = 2000 - mySettings.suspensionLevel*200;

				// Each tuning value adds a positive offset below 5, and above that is counted as
				// value minus 9, a negative offset that reaches zero at 9. At level 5, rearHeight
				// 3 adds 3 / 500 = 0.006, making dhsf 0.126 from 0.12, and rearHeight 7 adds −2 /
				// 500 = −0.004, making 0.116.
				if(mySettings.suspensionLevel>0){
					if(myPhysSettings.rearHeight < 5){
						dhsf = dhsf + myPhysSettings.rearHeight/uno;
					} else {
						dhsf = dhsf + (myPhysSettings.rearHeight - 9)/uno;
					}

					if(myPhysSettings.frontHeight < 5){
						dhsr = dhsr + myPhysSettings.frontHeight/uno;
					} else {
						dhsr = dhsr + (myPhysSettings.frontHeight - 9)/uno;
					}

					// The negative side of the springs is divided by 3. At level 5, rearSpring 2
					// gives 2000 + 2 × 500 = 3000, while rearSpring 6 gives 2000 + (−3) × 500 / 3
					// = 1500.
					if(myPhysSettings.rearSpring < 5){
						spri = spri + myPhysSettings.rearSpring*dos;
					} else {
						spri = spri + (myPhysSettings.rearSpring - 9)*dos/3;
					}

					if(myPhysSettings.frontSpring < 5){
						spre = spre + myPhysSettings.frontSpring*dos;
					} else {
						spre = spre +  (myPhysSettings.frontSpring - 9)*dos/3;
					}

					// Rear target at level 5: rearTarget 3 gives 0.04 + 0.006 = 0.046, and
					// rearTarget 6 gives 0.04 − 0.006 = 0.034.
					if(myPhysSettings.rearTarget < 5){
						posanpi = posanpi + myPhysSettings.rearTarget/uno;
					} else {
						posanpi = posanpi + (myPhysSettings.rearTarget - 9)/uno;
					}

					// The multiplication applies after the division, as ((frontTarget − 9) / cua)
					// × 4, so the negative side moves four times faster. At level 5, frontTarget 3
					// gives 0.2 + 0.003 = 0.203 and frontTarget 7 gives 0.2 − 0.008 = 0.192.
					if(myPhysSettings.frontTarget < 5){
						dist = dist + myPhysSettings.frontTarget/cua;
					} else {
						dist = dist + (myPhysSettings.frontTarget - 9)/cua*4;
					}

					// Dampers have no divisor on the negative side. At level 5, rearDamper 4 gives
					// 250 + 4 × 35 = 390, and rearDamper 5 gives 250 − 4 × 35 = 110.
					if(myPhysSettings.rearDamper < 5){
						dufre = dufre + myPhysSettings.rearDamper*tre;
					} else {
						dufre = dufre + (myPhysSettings.rearDamper - 9)*tre;
					}

					if(myPhysSettings.frontDamper < 5){
						danpi = danpi + myPhysSettings.frontDamper*tre;
					} else {
						danpi = danpi + (myPhysSettings.frontDamper - 9)*tre;
					}
				}

				// Balance applies even at suspension level 0. Below 5 it divides the Ackerman
				// values and multiplies stiffness and drag by 1 + balance / 50, and pulls z toward
				// zero. Balance 2 gives 1.04: AckermanMax 0.1 becomes about 0.0962, stiffness 0.05
				// becomes 0.052, and z −0.9 / 1.0111 ≈ −0.890. Balance 0 changes nothing.
				if(myPhysSettings.balance < 5){
					float dDSRF = 1f + myPhysSettings.balance/50f;
					AckermanMax = AckermanMax/dDSRF;
					AckermanMin = AckermanMin/dDSRF;
					forwardStiffness  = forwardStiffness*dDSRF;
					sidewaysStiffness = sidewaysStiffness*dDSRF;
					myCenterOfMass2.z = myCenterOfMass2.z/(1f + myPhysSettings.balance/180f);
					maxAngularVelocity = maxAngularVelocity*dDSRF;
				} else {
					float dDFRE = 1f + (9 - myPhysSettings.balance)/50f;
					AckermanMax = AckermanMax*dDFRE;
					AckermanMin = AckermanMin*dDFRE;
					forwardStiffness  = forwardStiffness/dDFRE;
					sidewaysStiffness = sidewaysStiffness/dDFRE;
					float dDCG = 1f + myPhysSettings.balance/180f;
					myCenterOfMass2.z = myCenterOfMass2.z*dDCG;
					maxAngularVelocity = maxAngularVelocity/dDCG;
				}

				// manoVue follows dhsf after the height tuning. For example, with dhsf 0.12 it is
				// −(0.63 − 0.04 × 0.9) = −0.594, and a larger dhsf makes it more negative.
				steerCor = -0.4f;
				manoVue = -(0.63f-(0.16f-dhsf)*0.9f);
				manoVui = 0.18f;
				manoPen = -0.15f;
				manoVel = 100;

				// GPS reach starts at 35, adds 1 at level 1, then 2 per level up to 52. The
				// traffic mode then shortens it.
				switch(mySettings.gpsLevel){
				case 0:
					GPSDist = 35;
					break;
				case 1:
					GPSDist = 36;
					break;
				case 2:
					GPSDist = 38;
					break;
				case 3:
					GPSDist = 40;
					break;
				case 4:
					GPSDist = 42;
					break;
				case 5:
					GPSDist = 44;
					break;
				case 6:
					GPSDist = 46;
					break;
				case 7:
					GPSDist = 48;
					break;
				case 8:
					GPSDist = 50;
					break;
				case 9:
					GPSDist = 52;
					break;
				}

				// Mode 2 divides GPSDist by 1.4 and mode 3 by 1.8. imageAccelerator at the end
				// multiplies by the same factor again, so that value does not depend on the mode.
				if(modoGUIOnTraffic == 2){
					GPSDist = GPSDist/1.4f;
				} else if (modoGUIOnTraffic == 3){
					GPSDist = GPSDist/1.8f;
				}

				break;
			case 2:
				// Car type 2 differs in several ways: torque is not divided by 1.23, only five
				// gear entries are used, aero is divided by 4, suspension bases and steps are
				// halved, balance leaves drag alone, and the minRPM formula never replaces the
				// table value.
				engineSound = IniciaJuego.engineSoundType2;

				// Torque goes 70, 74 and then up by 3 per level to 98, used as is. Unlike the
				// other types, centerOfMass.y falls with the level, from 0.015 to 0.009.
				switch(mySettings.engineLevel){
				case 0:
					maxTorque = 70;
					minRPM = 109;
					centerOfMass.y = 0.015f;
					maxRPM = 7000;
					rpmAnim = 1500;
					break;
				case 1:
					maxTorque = 74;
					minRPM = 115;
					centerOfMass.y = 0.014f;
					maxRPM = 7100;
					rpmAnim = 1550;
					break;
				case 2:
					maxTorque = 77;
					minRPM = 120;
					centerOfMass.y = 0.013f;
					maxRPM = 7200;
					rpmAnim = 1600;
					break;
				case 3:
					maxTorque = 80;
					minRPM = 125;
					centerOfMass.y = 0.012f;
					maxRPM = 7300;
					rpmAnim = 1650;
					break;
				case 4:
					maxTorque = 83;
					minRPM = 130;
					centerOfMass.y = 0.011f;
					maxRPM = 7400;
					rpmAnim = 1700;
					break;
				case 5:
					maxTorque = 86;
					minRPM = 135;
					centerOfMass.y = 0.011f;
					maxRPM = 7500;
					rpmAnim = 1750;
					break;
				case 6:
					maxTorque = 89;
					minRPM = 140;
					centerOfMass.y = 0.01f;
					maxRPM = 7600;
					rpmAnim = 1800;
					break;
				case 7:
					maxTorque = 92;
					minRPM = 145;
					centerOfMass.y = 0.01f;
					maxRPM = 7700;
					rpmAnim = 1850;
					break;
				case 8:
					maxTorque = 95;
					minRPM = 150;
					centerOfMass.y = 0.009f;
					maxRPM = 7800;
					rpmAnim = 1900;
					break;
				case 9:
					maxTorque = 98;
					minRPM = 155;
					centerOfMass.y = 0.009f;
					maxRPM = 7900;
					rpmAnim = 1950;
					break;
				}

				// Finer brake steps than the other types: AckermanMax rises about 0.0015 per level
				// from 0.1 to 0.113, stiffness 0.001 per level, with brake torque still 500 per
				// level.
				switch(mySettings.brakeLevel){
				case 0:
					maxBrakeTorque = 20000;
					AckermanMax = 0.1f;
					AckermanMin = 0.01f;
					forwardStiffness = 0.05f;
					sidewaysStiffness = 0.05f;
					break;
				case 1:
					maxBrakeTorque = 20500;
					AckermanMax = 0.1015f;
					AckermanMin = 0.01015f;
					forwardStiffness = 0.051f;
					sidewaysStiffness = 0.051f;
					break;
				case 2:
					maxBrakeTorque = 21000;
					AckermanMax = 0.103f;
					AckermanMin = 0.0103f;
					forwardStiffness = 0.052f;
					sidewaysStiffness = 0.052f;
					break;
				case 3:
					maxBrakeTorque = 21500;
					AckermanMax = 0.1045f;
					AckermanMin = 0.01045f;
					forwardStiffness = 0.053f;
					sidewaysStiffness = 0.053f;
					break;
				case 4:
					maxBrakeTorque = 22000;
					AckermanMax = 0.106f;
					AckermanMin = 0.0106f;
					forwardStiffness = 0.054f;
					sidewaysStiffness = 0.054f;
					break;
				case 5:
					maxBrakeTorque = 22500;
					AckermanMax = 0.1075f;
					AckermanMin = 0.01075f;
					forwardStiffness = 0.055f;
					sidewaysStiffness = 0.055f;
					break;
				case 6:
					maxBrakeTorque = 23000;
					AckermanMax = 0.109f;
					AckermanMin = 0.0109f;
					forwardStiffness = 0.056f;
					sidewaysStiffness = 0.056f;
					break;
				case 7:
					maxBrakeTorque = 23500;
					AckermanMax = 0.1105f;
					AckermanMin = 0.01105f;
					forwardStiffness = 0.057f;
					sidewaysStiffness = 0.057f;
					break;
				case 8:
					maxBrakeTorque = 24000;
					AckermanMax = 0.112f;
					AckermanMin = 0.0112f;
					forwardStiffness = 0.058f;
					sidewaysStiffness = 0.058f;
					break;
				case 9:
					maxBrakeTorque = 24500;
					AckermanMax = 0.113f;
					AckermanMin = 0.0113f;
					forwardStiffness = 0.059f;
					sidewaysStiffness = 0.059f;
					break;
				}

				// Shift RPM rises by 50 per level from 4000, and the differential falls by 0.02
				// from 0.5.
				switch(mySettings.gearboxLevel){
				case 0:
					differentialRatio = 0.5f;
					gearShiftRPM = 4000;
					break;
				case 1:
					differentialRatio =0.48f;
					gearShiftRPM = 4050;
					break;
				case 2:
					differentialRatio = 0.46f;
					gearShiftRPM = 4100;
					break;
				case 3:
					differentialRatio = 0.44f;
					gearShiftRPM = 4150;
					break;
				case 4:
					differentialRatio = 0.42f;
					gearShiftRPM = 4200;
					break;
				case 5:
					differentialRatio = 0.4f;
					gearShiftRPM = 4250;
					break;
				case 6:
					differentialRatio = 0.38f;
					gearShiftRPM = 4300;
					break;
				case 7:
					differentialRatio = 0.36f;
					gearShiftRPM = 4350;
					break;
				case 8:
					differentialRatio = 0.34f;
					gearShiftRPM = 4400;
					break;
				case 9:
					differentialRatio = 0.32f;
					gearShiftRPM = 4450;
					break;
				}

				// Five entries, four of them non-zero. The smallest ratio only matters for the
				// minRPM formula, which this car type skips.
				transmissionGearOption = new float[5];

				if(mySettings.gearboxLevel>0){
					switch(myPhysSettings.gearTuning){
					case 0:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 24;
						transmissionGearOption[2] = 16;
						transmissionGearOption[3] = 12;
						transmissionGearOption[4] = 10;
						break;
					case 1:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 23.5f;
						transmissionGearOption[2] = 15.5f;
						transmissionGearOption[3] = 11.8f;
						transmissionGearOption[4] = 9.8f;
						break;
					case 2:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 23;
						transmissionGearOption[2] = 15;
						transmissionGearOption[3] = 11.6f;
						transmissionGearOption[4] = 9.6f;
						break;
					case 3:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 22.5f;
						transmissionGearOption[2] = 14.5f;
						transmissionGearOption[3] = 11.4f;
						transmissionGearOption[4] = 9.4f;
						break;
					case 4:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 22;
						transmissionGearOption[2] = 14;
						transmissionGearOption[3] = 11.2f;
						transmissionGearOption[4] = 9.2f;
						break;
					case 5:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 20;
						transmissionGearOption[2] = 13;
						transmissionGearOption[3] = 10.5f;
						transmissionGearOption[4] = 9;
						break;
					case 6:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 19;
						transmissionGearOption[2] = 11.5f;
						transmissionGearOption[3] = 10;
						transmissionGearOption[4] = 8.5f;
						break;
					case 7:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 18;
						transmissionGearOption[2] = 11;
						transmissionGearOption[3] = 9.5f;
						transmissionGearOption[4] = 8;
						break;
					case 8:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 17;
						transmissionGearOption[2] = 10.5f;
						transmissionGearOption[3] = 9;
						transmissionGearOption[4] = 7.5f;
						break;
					case 9:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 16;
						transmissionGearOption[2] = 10;
						transmissionGearOption[3] = 8.5f;
						transmissionGearOption[4] = 7;
						break;
					}
				} else {
					// Fixed row for an un-upgraded gearbox, equal to tuning row 0.
					transmissionGearOption[0] = 0;
					transmissionGearOption[1] = 24;
					transmissionGearOption[2] = 16;
					transmissionGearOption[3] = 12;
					transmissionGearOption[4] = 10;
				}

				// Same clutch table as car type 1: torqueRR 30 down to 21 and increments adding up
				// to 360.
				switch(mySettings.clutchLevel){
				case 0:
					torqueRR = 30;
					lowClutcthRPMInc = 30;
					highClutcthRPMInc = 330;
					scaleVector.x = 0.98f;
					break;
				case 1:
					torqueRR = 29;
					lowClutcthRPMInc = 31;
					highClutcthRPMInc = 329;
					scaleVector.x = 0.93f;
					break;
				case 2:
					torqueRR = 28;
					lowClutcthRPMInc = 32;
					highClutcthRPMInc = 328;
					scaleVector.x = 0.89f;
					break;
				case 3:
					torqueRR = 27;
					lowClutcthRPMInc = 33;
					highClutcthRPMInc = 327;
					scaleVector.x = 0.85f;
					break;
				case 4:
					torqueRR = 26;
					lowClutcthRPMInc = 34;
					highClutcthRPMInc = 326;
					scaleVector.x = 0.8f;
					break;
				case 5:
					torqueRR = 25;
					lowClutcthRPMInc = 35;
					highClutcthRPMInc = 325;
					scaleVector.x = 0.76f;
					break;
				case 6:
					torqueRR = 24;
					lowClutcthRPMInc = 36;
					highClutcthRPMInc = 324;
					scaleVector.x = 0.71f;
					break;
				case 7:
					torqueRR = 23;
					lowClutcthRPMInc = 37;
					highClutcthRPMInc = 323;
					scaleVector.x = 0.67f;
					break;
				case 8:
					torqueRR = 22;
					lowClutcthRPMInc = 38;
					highClutcthRPMInc = 322;
					scaleVector.x = 0.62f;
					break;
				case 9:
					torqueRR = 21;
					lowClutcthRPMInc = 39;
					highClutcthRPMInc = 321;
					scaleVector.x = 0.58f;
					break;
				}

				switch(mySettings.aeroLevel){
				case 0:
					maxAngularVelocity = 0.2f;
					break;
				case 1:
					maxAngularVelocity = 0.192f;
					break;
				case 2:
					maxAngularVelocity = 0.184f;
					break;
				case 3:
					maxAngularVelocity = 0.176f;
					break;
				case 4:
					maxAngularVelocity = 0.168f;
					break;
				case 5:
					maxAngularVelocity = 0.16f;
					break;
				case 6:
					maxAngularVelocity = 0.152f;
					break;
				case 7:
					maxAngularVelocity = 0.144f;
					break;
				case 8:
					maxAngularVelocity = 0.136f;
					break;
				case 9:
					maxAngularVelocity = 0.128f;
					break;
				}
				// Car type 2 quarters the aero value. Level 0 gives 0.05, and balance does not
				// change it for this type.
				maxAngularVelocity = maxAngularVelocity / 4f;

				// z sits at −0.95 instead of −0.9, and y drops by 0.02 per level after level 1,
				// down to −0.19.
				switch(mySettings.chassisLevel){
				case 0:
					myCenterOfMass2 = new Vector3(0, 0, -0.95f);
					maxSteerAngleWheel = 0.06f;
					break;
				case 1:
					myCenterOfMass2 = new Vector3(0, -0.03f, -0.95f);
					maxSteerAngleWheel = 0.062f;
					break;
				case 2:
					myCenterOfMass2 = new Vector3(0, -0.05f, -0.95f);
					maxSteerAngleWheel = 0.064f;
					break;
				case 3:
					myCenterOfMass2 = new Vector3(0, -0.07f, -0.95f);
					maxSteerAngleWheel = 0.066f;
					break;
				case 4:
					myCenterOfMass2 = new Vector3(0, -0.09f, -0.95f);
					maxSteerAngleWheel = 0.068f;
					break;
				case 5:
					myCenterOfMass2 = new Vector3(0, -0.11f, -0.95f);
					maxSteerAngleWheel = 0.07f;
					break;
				case 6:
					myCenterOfMass2 = new Vector3(0, -0.13f, -0.95f);
					maxSteerAngleWheel = 0.072f;
					break;
				case 7:
					myCenterOfMass2 = new Vector3(0, -0.15f, -0.95f);
					maxSteerAngleWheel = 0.074f;
					break;
				case 8:
					myCenterOfMass2 = new Vector3(0, -0.17f, -0.95f);
					maxSteerAngleWheel = 0.076f;
					break;
				case 9:
					myCenterOfMass2 = new Vector3(0, -0.19f, -0.95f);
					maxSteerAngleWheel = 0.078f;
					break;
				}

				dhsf = maxSteerAngleWheel*2;
				dhsr = maxSteerAngleWheel*2;
				// Half of the type 1 spring, damper and rear-target bases: 1000, 2000, 125, 125
				// and 0.02. dist keeps 0.2.
				spri = 1000f;
				spre = 2000f;
				dufre= 125f;
				danpi = 125f;
				posanpi = 0.02f;
				dist = 0.2f;

				// dos and tre are half of the other types: at level 5 they are 250 and 17.5, while
				// uno and cua use the same formulas.
				uno = 1000 - mySettings.suspensionLevel*100;
				dos = mySettings.suspensionLevel*50;
				tre = mySettings.suspensionLevel*3.5f;
				cua = 2000 - mySettings.suspensionLevel*200;

				if(mySettings.suspensionLevel>0){
					if(myPhysSettings.rearHeight < 5){
						dhsf = dhsf + myPhysSettings.rearHeight/uno;
					} else {
						dhsf = dhsf + (myPhysSettings.rearHeight - 9)/uno;
					}

					if(myPhysSettings.frontHeight < 5){
						dhsr = dhsr + myPhysSettings.frontHeight/uno;
					} else {
						dhsr = dhsr + (myPhysSettings.frontHeight - 9)/uno;
					}

					if(myPhysSettings.rearSpring < 5){
						spri = spri + myPhysSettings.rearSpring*dos;
					} else {
						spri = spri + (myPhysSettings.rearSpring - 9)*dos/3;
					}

					if(myPhysSettings.frontSpring < 5){
						spre = spre + myPhysSettings.frontSpring*dos;
					} else {
						spre = spre +  (myPhysSettings.frontSpring - 9)*dos/3;
					}

					if(myPhysSettings.rearTarget < 5){
						// The rear target offset is halved again here. At level 5, rearTarget 4
						// adds 4 / 500 / 2 = 0.004, so posanpi becomes 0.024.
						posanpi = posanpi + myPhysSettings.rearTarget/uno/2;
					} else {
						posanpi = posanpi + (myPhysSettings.rearTarget - 9)/uno/2;
					}

					if(myPhysSettings.frontTarget < 5){
						dist = dist + myPhysSettings.frontTarget/cua;
					} else {
						dist = dist + (myPhysSettings.frontTarget - 9)/cua*4;
					}

					if(myPhysSettings.rearDamper < 5){
						dufre = dufre + myPhysSettings.rearDamper*tre;
					} else {
						dufre = dufre + (myPhysSettings.rearDamper - 9)*tre;
					}

					if(myPhysSettings.frontDamper < 5){
						danpi = danpi + myPhysSettings.frontDamper*tre;
					} else {
						danpi = danpi + (myPhysSettings.frontDamper - 9)*tre;
					}
				}

				// Same balance rule as the other types, except that maxAngularVelocity is not
				// touched. For balance 5 and above, z is multiplied inline by 1 + balance / 180.
				if(myPhysSettings.balance < 5){
					float dDSRF = 1f + myPhysSettings.balance/50f;
					AckermanMax = AckermanMax/dDSRF;
					AckermanMin = AckermanMin/dDSRF;
					forwardStiffness  = forwardStiffness*dDSRF;
					sidewaysStiffness = sidewaysStiffness*dDSRF;
					myCenterOfMass2.z = myCenterOfMass2.z/(1f + myPhysSettings.balance/180f);
				} else {
					float dDFRE = 1f + (9 - myPhysSettings.balance)/50f;
					AckermanMax = AckermanMax*dDFRE;
					AckermanMin = AckermanMin*dDFRE;
					forwardStiffness  = forwardStiffness/dDFRE;
					sidewaysStiffness = sidewaysStiffness/dDFRE;
					myCenterOfMass2.z = myCenterOfMass2.z*(1f + myPhysSettings.balance/180f);
				}

				// With dhsf 0.12, manoVue = −(0.4 − 0.076 × 0.7) ≈ −0.347. manoVel is 1000 here
				// against 90 to 165 for the other types.
				steerCor = -0.31f;
				manoVue = -(0.4f-(0.196f-dhsf)*0.7f);
				manoVui = 0.18f;
				manoPen = -0.15f;
				manoVel = 1000;

				// GPS reach starts at 45 and adds 2 per level, reaching 63. At the top levels this
				// pushes imageAccelerator past 2, so it is clamped to 2.
				switch(mySettings.gpsLevel){
				case 0:
					GPSDist = 45;
					break;
				case 1:
					GPSDist = 47;
					break;
				case 2:
					GPSDist = 49;
					break;
				case 3:
					GPSDist = 51;
					break;
				case 4:
					GPSDist = 53;
					break;
				case 5:
					GPSDist = 55;
					break;
				case 6:
					GPSDist = 57;
					break;
				case 7:
					GPSDist = 59;
					break;
				case 8:
					GPSDist = 61;
					break;
				case 9:
					GPSDist = 63;
					break;
				}

				if(modoGUIOnTraffic == 2){
					GPSDist = GPSDist/1.4f;
				} else if (modoGUIOnTraffic == 3){
					GPSDist = GPSDist/1.8f;
				}

				break;
			case 3:
				// Car type 3 has a seven-entry gear array, aero divided by 3 and a higher RPM
				// band. The rest of the suspension and balance code is the same as car type 1.
				engineSound = IniciaJuego.engineSoundType3;

				// minRPM rises by 10 per level up to 230 at level 5, then by 5 up to 250, and
				// maxRPM goes from 9000 to 9900. The torque column is divided by 1.23 afterwards,
				// so level 0 gives about 48.78.
				switch(mySettings.engineLevel){
				case 0:
					maxTorque = 60;
					minRPM = 180;
					centerOfMass.y = 0.009f;
					maxRPM = 9000;
					rpmAnim = 900;
					break;
				case 1:
					maxTorque = 62;
					minRPM = 190;
					centerOfMass.y = 0.01f;
					maxRPM = 9100;
					rpmAnim = 940;
					break;
				case 2:
					maxTorque = 64;
					minRPM = 200;
					centerOfMass.y = 0.01f;
					maxRPM = 9200;
					rpmAnim = 980;
					break;
				case 3:
					maxTorque = 66;
					minRPM = 210;
					centerOfMass.y = 0.011f;
					maxRPM = 9300;
					rpmAnim = 1020;
					break;
				case 4:
					maxTorque = 68;
					minRPM = 220;
					centerOfMass.y = 0.011f;
					maxRPM = 9400;
					rpmAnim = 1060;
					break;
				case 5:
					maxTorque = 70;
					minRPM = 230;
					centerOfMass.y = 0.012f;
					maxRPM = 9500;
					rpmAnim = 1100;
					break;
				case 6:
					maxTorque = 72;
					minRPM = 235;
					centerOfMass.y = 0.012f;
					maxRPM = 9600;
					rpmAnim = 1140;
					break;
				case 7:
					maxTorque = 74;
					minRPM = 240;
					centerOfMass.y = 0.013f;
					maxRPM = 9700;
					rpmAnim = 1180;
					break;
				case 8:
					maxTorque = 76;
					minRPM = 245;
					centerOfMass.y = 0.013f;
					maxRPM = 9800;
					rpmAnim = 1220;
					break;
				case 9:
					maxTorque = 78;
					minRPM = 250;
					centerOfMass.y = 0.014f;
					maxRPM = 9900;
					rpmAnim = 1260;
					break;
				}
				maxTorque /= 1.23f;

				// Brake torque starts at 35000 and adds 500 per level, except the last step, which
				// adds 1000 to reach 40000. The Ackerman and stiffness columns are the same as car
				// type 1.
				switch(mySettings.brakeLevel){
				case 0:
					maxBrakeTorque = 35000;
					AckermanMax = 0.1f;
					AckermanMin = 0.01f;
					forwardStiffness = 0.05f;
					sidewaysStiffness = 0.05f;
					break;
				case 1:
					maxBrakeTorque = 35500;
					AckermanMax = 0.104f;
					AckermanMin = 0.0104f;
					forwardStiffness = 0.052f;
					sidewaysStiffness = 0.052f;
					break;
				case 2:
					maxBrakeTorque = 36000;
					AckermanMax = 0.108f;
					AckermanMin = 0.0108f;
					forwardStiffness = 0.054f;
					sidewaysStiffness = 0.054f;
					break;
				case 3:
					maxBrakeTorque = 36500;
					AckermanMax = 0.112f;
					AckermanMin = 0.0112f;
					forwardStiffness = 0.056f;
					sidewaysStiffness = 0.056f;
					break;
				case 4:
					maxBrakeTorque = 37000;
					AckermanMax = 0.116f;
					AckermanMin = 0.0116f;
					forwardStiffness = 0.058f;
					sidewaysStiffness = 0.058f;
					break;
				case 5:
					maxBrakeTorque = 37500;
					AckermanMax = 0.12f;
					AckermanMin = 0.012f;
					forwardStiffness = 0.06f;
					sidewaysStiffness = 0.06f;
					break;
				case 6:
					maxBrakeTorque = 38000;
					AckermanMax = 0.124f;
					AckermanMin = 0.0124f;
					forwardStiffness = 0.062f;
					sidewaysStiffness = 0.062f;
					break;
				case 7:
					maxBrakeTorque = 38500;
					AckermanMax = 0.128f;
					AckermanMin = 0.0128f;
					forwardStiffness = 0.064f;
					sidewaysStiffness = 0.064f;
					break;
				case 8:
					maxBrakeTorque = 39000;
					AckermanMax = 0.132f;
					AckermanMin = 0.0132f;
					forwardStiffness = 0.066f;
					sidewaysStiffness = 0.066f;
					break;
				case 9:
					maxBrakeTorque = 40000;
					AckermanMax = 0.136f;
					AckermanMin = 0.0136f;
					forwardStiffness = 0.068f;
					sidewaysStiffness = 0.068f;
					break;
				}

				// The differential starts lower, at 0.4 down to 0.22, and the shift RPM goes from
				// 5500 to 6400.
				switch(mySettings.gearboxLevel){
				case 0:
					differentialRatio = 0.4f;
					gearShiftRPM = 5500;
					break;
				case 1:
					differentialRatio =0.38f;
					gearShiftRPM = 5600;
					break;
				case 2:
					differentialRatio = 0.36f;
					gearShiftRPM = 5700;
					break;
				case 3:
					differentialRatio = 0.34f;
					gearShiftRPM = 5800;
					break;
				case 4:
					differentialRatio = 0.32f;
					gearShiftRPM = 5900;
					break;
				case 5:
					differentialRatio = 0.3f;
					gearShiftRPM = 6000;
					break;
				case 6:
					differentialRatio = 0.28f;
					gearShiftRPM = 6100;
					break;
				case 7:
					differentialRatio = 0.26f;
					gearShiftRPM = 6200;
					break;
				case 8:
					differentialRatio = 0.24f;
					gearShiftRPM = 6300;
					break;
				case 9:
					differentialRatio = 0.22f;
					gearShiftRPM = 6400;
					break;
				}

				// Seven entries. For example, tuning row 0 ends at 17, giving a derived minRPM of
				// 9000 / 17 / 3.93 ≈ 134.7 at engine level 0.
				transmissionGearOption = new float[7];

				if(mySettings.gearboxLevel>0){
					switch(myPhysSettings.gearTuning){
					case 0:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 30;
						transmissionGearOption[2] = 28;
						transmissionGearOption[3] = 23;
						transmissionGearOption[4] = 20;
						transmissionGearOption[5] = 18;
						transmissionGearOption[6] = 17;
						break;
					case 1:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 30;
						transmissionGearOption[2] = 27;
						transmissionGearOption[3] = 22;
						transmissionGearOption[4] = 19;
						transmissionGearOption[5] = 17;
						transmissionGearOption[6] = 16;
						break;
					case 2:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 30;
						transmissionGearOption[2] = 26;
						transmissionGearOption[3] = 21;
						transmissionGearOption[4] = 18;
						transmissionGearOption[5] = 16;
						transmissionGearOption[6] = 15;
						break;
					case 3:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 30;
						transmissionGearOption[2] = 25;
						transmissionGearOption[3] = 20;
						transmissionGearOption[4] = 17;
						transmissionGearOption[5] = 15;
						transmissionGearOption[6] = 13.5f;
						break;
					case 4:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 30;
						transmissionGearOption[2] = 24;
						transmissionGearOption[3] = 19;
						transmissionGearOption[4] = 16;
						transmissionGearOption[5] = 14;
						transmissionGearOption[6] = 13;
						break;
					case 5:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 27;
						transmissionGearOption[2] = 22;
						transmissionGearOption[3] = 17;
						transmissionGearOption[4] = 14;
						transmissionGearOption[5] = 12;
						transmissionGearOption[6] = 11;
						break;
					case 6:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 24;
						transmissionGearOption[2] = 20;
						transmissionGearOption[3] = 16;
						transmissionGearOption[4] = 13;
						transmissionGearOption[5] = 11;
						transmissionGearOption[6] = 10;
						break;
					case 7:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 22;
						transmissionGearOption[2] = 18;
						transmissionGearOption[3] = 15;
						transmissionGearOption[4] = 12;
						transmissionGearOption[5] = 10;
						transmissionGearOption[6] = 9;
						break;
					case 8:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 19;
						transmissionGearOption[2] = 16.5f;
						transmissionGearOption[3] = 13.5f;
						transmissionGearOption[4] = 11.5f;
						transmissionGearOption[5] = 9.5f;
						transmissionGearOption[6] = 8.5f;
						break;
					case 9:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 17;
						transmissionGearOption[2] = 15;
						transmissionGearOption[3] = 13;
						transmissionGearOption[4] = 10.5f;
						transmissionGearOption[5] = 8.5f;
						transmissionGearOption[6] = 7.5f;
						break;
					}
				} else {
					// Fixed row for an un-upgraded gearbox, ending at 13. With maxRPM 9000 the
					// derived minRPM is about 176.2, close to the table's 180.
					transmissionGearOption[0] = 0;
					transmissionGearOption[1] = 22;
					transmissionGearOption[2] = 19;
					transmissionGearOption[3] = 16;
					transmissionGearOption[4] = 15;
					transmissionGearOption[5] = 14;
					transmissionGearOption[6] = 13;
				}

				// torqueRR falls from 25 at level 1 to 17 at level 9, and the increments keep
				// adding up to 360. scaleVector.x reaches 0.5 at the top level.
				switch(mySettings.clutchLevel){
				case 0:
				case 1:
					torqueRR = 25;
					lowClutcthRPMInc = 40;
					highClutcthRPMInc = 320;
					scaleVector.x = 0.76f;
					break;
				case 2:
					torqueRR = 24;
					lowClutcthRPMInc = 41;
					highClutcthRPMInc = 319;
					scaleVector.x = 0.71f;
					break;
				case 3:
					torqueRR = 23;
					lowClutcthRPMInc = 42;
					highClutcthRPMInc = 318;
					scaleVector.x = 0.67f;
					break;
				case 4:
					torqueRR = 22;
					lowClutcthRPMInc = 43;
					highClutcthRPMInc = 317;
					scaleVector.x = 0.62f;
					break;
				case 5:
					torqueRR = 21;
					lowClutcthRPMInc = 44;
					highClutcthRPMInc = 316;
					scaleVector.x = 0.58f;
					break;
				case 6:
					torqueRR = 20;
					lowClutcthRPMInc = 45;
					highClutcthRPMInc = 315;
					scaleVector.x = 0.56f;
					break;
				case 7:
					torqueRR = 19;
					lowClutcthRPMInc = 46;
					highClutcthRPMInc = 314;
					scaleVector.x = 0.54f;
					break;
				case 8:
					torqueRR = 18;
					lowClutcthRPMInc = 47;
					highClutcthRPMInc = 313;
					scaleVector.x = 0.52f;
					break;
				case 9:
					torqueRR = 17;
					lowClutcthRPMInc = 48;
					highClutcthRPMInc = 312;
					scaleVector.x = 0.5f;
					break;
				}

				switch(mySettings.aeroLevel){
				case 0:
					maxAngularVelocity = 0.2f;
					break;
				case 1:
					maxAngularVelocity = 0.192f;
					break;
				case 2:
					maxAngularVelocity = 0.184f;
					break;
				case 3:
					maxAngularVelocity = 0.176f;
					break;
				case 4:
					maxAngularVelocity = 0.168f;
					break;
				case 5:
					maxAngularVelocity = 0.16f;
					break;
				case 6:
					maxAngularVelocity = 0.152f;
					break;
				case 7:
					maxAngularVelocity = 0.144f;
					break;
				case 8:
					maxAngularVelocity = 0.136f;
					break;
				case 9:
					maxAngularVelocity = 0.128f;
					break;
				}
				// Car type 3 divides the aero value by 3: level 0 gives about 0.0667 before
				// balance.
				maxAngularVelocity = maxAngularVelocity / 3f;

				// z grows from −0.87 to −0.9 over the first four levels and then stays. y follows
				// the car type 1 column.
				switch(mySettings.chassisLevel){
				case 0:
					myCenterOfMass2 = new Vector3(0, 0, -0.87f);
					maxSteerAngleWheel = 0.06f;
					break;
				case 1:
					myCenterOfMass2 = new Vector3(0, -0.05f, -0.88f);
					maxSteerAngleWheel = 0.062f;
					break;
				case 2:
					myCenterOfMass2 = new Vector3(0, -0.075f, -0.89f);
					maxSteerAngleWheel = 0.064f;
					break;
				case 3:
					myCenterOfMass2 = new Vector3(0, -0.1f, -0.9f);
					maxSteerAngleWheel = 0.066f;
					break;
				case 4:
					myCenterOfMass2 = new Vector3(0, -0.125f, -0.9f);
					maxSteerAngleWheel = 0.068f;
					break;
				case 5:
					myCenterOfMass2 = new Vector3(0, -0.15f, -0.9f);
					maxSteerAngleWheel = 0.07f;
					break;
				case 6:
					myCenterOfMass2 = new Vector3(0, -0.165f, -0.9f);
					maxSteerAngleWheel = 0.072f;
					break;
				case 7:
					myCenterOfMass2 = new Vector3(0, -0.18f, -0.9f);
					maxSteerAngleWheel = 0.074f;
					break;
				case 8:
					myCenterOfMass2 = new Vector3(0, -0.195f, -0.9f);
					maxSteerAngleWheel = 0.076f;
					break;
				case 9:
					myCenterOfMass2 = new Vector3(0, -0.21f, -0.9f);
					maxSteerAngleWheel = 0.078f;
					break;
				}

				dhsf = maxSteerAngleWheel*2;
				dhsr = maxSteerAngleWheel*2;

				spri = 2000f;
				spre = 4000f;
				dufre= 250f;
				danpi = 250f;
				posanpi = 0.04f;
				dist = 0.2f;

				uno = 1000 - mySettings.suspensionLevel*100;
				dos = mySettings.suspensionLevel*100;
				tre = mySettings.suspensionLevel*7;
				cua = 2000 - mySettings.suspensionLevel*200;

				if(mySettings.suspensionLevel>0){
					if(myPhysSettings.rearHeight < 5){
						dhsf = dhsf + myPhysSettings.rearHeight/uno;
					} else {
						dhsf = dhsf + (myPhysSettings.rearHeight - 9)/uno;
					}

					if(myPhysSettings.frontHeight < 5){
						dhsr = dhsr + myPhysSettings.frontHeight/uno;
					} else {
						dhsr = dhsr + (myPhysSettings.frontHeight - 9)/uno;
					}

					if(myPhysSettings.rearSpring < 5){
						spri = spri + myPhysSettings.rearSpring*dos;
					} else {
						spri = spri + (myPhysSettings.rearSpring - 9)*dos/3;
					}

					if(myPhysSettings.frontSpring < 5){
						spre = spre + myPhysSettings.frontSpring*dos;
					} else {
						spre = spre +  (myPhysSettings.frontSpring - 9)*dos/3;
					}

					if(myPhysSettings.rearTarget < 5){
						posanpi = posanpi + myPhysSettings.rearTarget/uno;
					} else {
						posanpi = posanpi + (myPhysSettings.rearTarget - 9)/uno;
					}

					if(myPhysSettings.frontTarget < 5){
						dist = dist + myPhysSettings.frontTarget/cua;
					} else {
						dist = dist + (myPhysSettings.frontTarget - 9)/cua*4;
					}

					if(myPhysSettings.rearDamper < 5){
						dufre = dufre + myPhysSettings.rearDamper*tre;
					} else {
						dufre = dufre + (myPhysSettings.rearDamper - 9)*tre;
					}

					if(myPhysSettings.frontDamper < 5){
						danpi = danpi + myPhysSettings.frontDamper*tre;
					} else {
						danpi = danpi + (myPhysSettings.frontDamper - 9)*tre;
					}
				}

				if(myPhysSettings.balance < 5){
					float dDSRF = 1f + myPhysSettings.balance/50f;
					AckermanMax = AckermanMax/dDSRF;
					AckermanMin = AckermanMin/dDSRF;
					forwardStiffness  = forwardStiffness*dDSRF;
					sidewaysStiffness = sidewaysStiffness*dDSRF;
					myCenterOfMass2.z = myCenterOfMass2.z/(1f + myPhysSettings.balance/180f);
					maxAngularVelocity = maxAngularVelocity*dDSRF;
				} else {
					float dDFRE = 1f + (9 - myPhysSettings.balance)/50f;
					AckermanMax = AckermanMax*dDFRE;
					AckermanMin = AckermanMin*dDFRE;
					forwardStiffness  = forwardStiffness/dDFRE;
					sidewaysStiffness = sidewaysStiffness/dDFRE;
					float dDCG = 1f + myPhysSettings.balance/180f;
					myCenterOfMass2.z = myCenterOfMass2.z*dDCG;
					maxAngularVelocity = maxAngularVelocity/dDCG;
				}

				steerCor = -0.4f;
				// With dhsf 0.12, manoVue = −(0.56 − 0.076 × 0.6) ≈ −0.514. Car types 4 to 6 use
				// the same formula.
				manoVue = -(0.56f-(0.196f-dhsf)*0.6f);
				manoVui = 0.18f;
				manoPen = -0.15f;
				manoVel = 165;

				// GPS reach starts at 40, adds 1 at level 1, then 2 per level up to 57.
				switch(mySettings.gpsLevel){
				case 0:
					GPSDist = 40;
					break;
				case 1:
					GPSDist = 41;
					break;
				case 2:
					GPSDist = 43;
					break;
				case 3:
					GPSDist = 45;
					break;
				case 4:
					GPSDist = 47;
					break;
				case 5:
					GPSDist = 49;
					break;
				case 6:
					GPSDist = 51;
					break;
				case 7:
					GPSDist = 53;
					break;
				case 8:
					GPSDist = 55;
					break;
				case 9:
					GPSDist = 57;
					break;
				}

				if(modoGUIOnTraffic == 2){
					GPSDist = GPSDist/1.4f;
				} else if (modoGUIOnTraffic == 3){
					GPSDist = GPSDist/1.8f;
				}

				break;
			case 4:
				// Car type 4 has the highest RPM band: maxRPM goes from 11000 by 200 per level to
				// 12800. It uses engine sound 4, aero divided by 3, and is the first type to set
				// canguroMax.
				engineSound = IniciaJuego.engineSoundType4;

				// minRPM rises by 10 per level up to 280 at level 6, then by 5 up to 295. Torque
				// is 60 to 78 before the 1.23 division.
				switch(mySettings.engineLevel){
				case 0:
					maxTorque = 60;
					minRPM = 220;
					centerOfMass.y = 0.009f;
					maxRPM = 11000;
					rpmAnim = 900;
					break;
				case 1:
					maxTorque = 62;
					minRPM = 230;
					centerOfMass.y = 0.01f;
					maxRPM = 11200;
					rpmAnim = 940;
					break;
				case 2:
					maxTorque = 64;
					minRPM = 240;
					centerOfMass.y = 0.01f;
					maxRPM = 11400;
					rpmAnim = 980;
					break;
				case 3:
					maxTorque = 66;
					minRPM = 250;
					centerOfMass.y = 0.011f;
					maxRPM = 11600;
					rpmAnim = 1020;
					break;
				case 4:
					maxTorque = 68;
					minRPM = 260;
					centerOfMass.y = 0.011f;
					maxRPM = 11800;
					rpmAnim = 1060;
					break;
				case 5:
					maxTorque = 70;
					minRPM = 270;
					centerOfMass.y = 0.012f;
					maxRPM = 12000;
					rpmAnim = 1100;
					break;
				case 6:
					maxTorque = 72;
					minRPM = 280;
					centerOfMass.y = 0.012f;
					maxRPM = 12200;
					rpmAnim = 1140;
					break;
				case 7:
					maxTorque = 74;
					minRPM = 285;
					centerOfMass.y = 0.013f;
					maxRPM = 12400;
					rpmAnim = 1180;
					break;
				case 8:
					maxTorque = 76;
					minRPM = 290;
					centerOfMass.y = 0.013f;
					maxRPM = 12600;
					rpmAnim = 1220;
					break;
				case 9:
					maxTorque = 78;
					minRPM = 295;
					centerOfMass.y = 0.014f;
					maxRPM = 12800;
					rpmAnim = 1260;
					break;
				}
				maxTorque /= 1.23f;

				switch(mySettings.brakeLevel){
				case 0:
					maxBrakeTorque = 35000;
					AckermanMax = 0.1f;
					AckermanMin = 0.01f;
					forwardStiffness = 0.05f;
					sidewaysStiffness = 0.05f;
					break;
				case 1:
					maxBrakeTorque = 35500;
					AckermanMax = 0.104f;
					AckermanMin = 0.0104f;
					forwardStiffness = 0.052f;
					sidewaysStiffness = 0.052f;
					break;
				case 2:
					maxBrakeTorque = 36000;
					AckermanMax = 0.108f;
					AckermanMin = 0.0108f;
					forwardStiffness = 0.054f;
					sidewaysStiffness = 0.054f;
					break;
				case 3:
					maxBrakeTorque = 36500;
					AckermanMax = 0.112f;
					AckermanMin = 0.0112f;
					forwardStiffness = 0.056f;
					sidewaysStiffness = 0.056f;
					break;
				case 4:
					maxBrakeTorque = 37000;
					AckermanMax = 0.116f;
					AckermanMin = 0.0116f;
					forwardStiffness = 0.058f;
					sidewaysStiffness = 0.058f;
					break;
				case 5:
					maxBrakeTorque = 37500;
					AckermanMax = 0.12f;
					AckermanMin = 0.012f;
					forwardStiffness = 0.06f;
					sidewaysStiffness = 0.06f;
					break;
				case 6:
					maxBrakeTorque = 38000;
					AckermanMax = 0.124f;
					AckermanMin = 0.0124f;
					forwardStiffness = 0.062f;
					sidewaysStiffness = 0.062f;
					break;
				case 7:
					maxBrakeTorque = 38500;
					AckermanMax = 0.128f;
					AckermanMin = 0.0128f;
					forwardStiffness = 0.064f;
					sidewaysStiffness = 0.064f;
					break;
				case 8:
					maxBrakeTorque = 39000;
					AckermanMax = 0.132f;
					AckermanMin = 0.0132f;
					forwardStiffness = 0.066f;
					sidewaysStiffness = 0.066f;
					break;
				case 9:
					maxBrakeTorque = 40000;
					AckermanMax = 0.136f;
					AckermanMin = 0.0136f;
					forwardStiffness = 0.068f;
					sidewaysStiffness = 0.068f;
					break;
				}

				// Shift RPM goes from 6500 to 7400, and the differential from 0.4 to 0.22.
				switch(mySettings.gearboxLevel){
				case 0:
					differentialRatio = 0.4f;
					gearShiftRPM = 6500;
					break;
				case 1:
					differentialRatio =0.38f;
					gearShiftRPM = 6600;
					break;
				case 2:
					differentialRatio = 0.36f;
					gearShiftRPM = 6700;
					break;
				case 3:
					differentialRatio = 0.34f;
					gearShiftRPM = 6800;
					break;
				case 4:
					differentialRatio = 0.32f;
					gearShiftRPM = 6900;
					break;
				case 5:
					differentialRatio = 0.3f;
					gearShiftRPM = 7000;
					break;
				case 6:
					differentialRatio = 0.28f;
					gearShiftRPM = 7100;
					break;
				case 7:
					differentialRatio = 0.26f;
					gearShiftRPM = 7200;
					break;
				case 8:
					differentialRatio = 0.24f;
					gearShiftRPM = 7300;
					break;
				case 9:
					differentialRatio = 0.22f;
					gearShiftRPM = 7400;
					break;
				}

				transmissionGearOption = new float[7];

				if(mySettings.gearboxLevel>0){
					switch(myPhysSettings.gearTuning){
					case 0:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 30;
						transmissionGearOption[2] = 28;
						transmissionGearOption[3] = 23;
						transmissionGearOption[4] = 20;
						transmissionGearOption[5] = 18;
						transmissionGearOption[6] = 17;
						break;
					case 1:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 30;
						transmissionGearOption[2] = 27;
						transmissionGearOption[3] = 22;
						transmissionGearOption[4] = 19;
						transmissionGearOption[5] = 17;
						transmissionGearOption[6] = 16;
						break;
					case 2:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 30;
						transmissionGearOption[2] = 26;
						transmissionGearOption[3] = 21;
						transmissionGearOption[4] = 18;
						transmissionGearOption[5] = 16;
						transmissionGearOption[6] = 15;
						break;
					case 3:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 30;
						transmissionGearOption[2] = 25;
						transmissionGearOption[3] = 20;
						transmissionGearOption[4] = 17;
						transmissionGearOption[5] = 15;
						transmissionGearOption[6] = 13.5f;
						break;
					case 4:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 30;
						transmissionGearOption[2] = 24;
						transmissionGearOption[3] = 19;
						transmissionGearOption[4] = 16;
						transmissionGearOption[5] = 14;
						transmissionGearOption[6] = 13;
						break;
					case 5:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 27;
						transmissionGearOption[2] = 22;
						transmissionGearOption[3] = 17;
						transmissionGearOption[4] = 14;
						transmissionGearOption[5] = 12;
						transmissionGearOption[6] = 11;
						break;
					case 6:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 24;
						transmissionGearOption[2] = 20;
						transmissionGearOption[3] = 16;
						transmissionGearOption[4] = 13;
						transmissionGearOption[5] = 11;
						transmissionGearOption[6] = 10;
						break;
					case 7:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 22;
						transmissionGearOption[2] = 18;
						transmissionGearOption[3] = 15;
						transmissionGearOption[4] = 12;
						transmissionGearOption[5] = 10;
						transmissionGearOption[6] = 9;
						break;
					case 8:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 19;
						transmissionGearOption[2] = 16.5f;
						transmissionGearOption[3] = 13.5f;
						transmissionGearOption[4] = 11.5f;
						transmissionGearOption[5] = 9.5f;
						transmissionGearOption[6] = 8.5f;
						break;
					case 9:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 17;
						transmissionGearOption[2] = 15;
						transmissionGearOption[3] = 13;
						transmissionGearOption[4] = 10.5f;
						transmissionGearOption[5] = 8.5f;
						transmissionGearOption[6] = 7.5f;
						break;
					}
				} else {
					// Fixed row for an un-upgraded gearbox, equal to tuning row 5, ending at 11.
					// That gives a derived minRPM of 11000 / 11 / 3.93 ≈ 254.5 at engine level 0.
					transmissionGearOption[0] = 0;
					transmissionGearOption[1] = 27;
					transmissionGearOption[2] = 22;
					transmissionGearOption[3] = 17;
					transmissionGearOption[4] = 14;
					transmissionGearOption[5] = 12;
					transmissionGearOption[6] = 11;
				}

				// The increments move by 1 only on every second level, and the pairs still add up
				// to 360. torqueRR and scaleVector.x follow the car type 3 column.
				switch(mySettings.clutchLevel){
				case 0:
				case 1:
					torqueRR = 25;
					lowClutcthRPMInc = 44;
					highClutcthRPMInc = 316;
					scaleVector.x = 0.76f;
					break;
				case 2:
					torqueRR = 24;
					lowClutcthRPMInc = 45;
					highClutcthRPMInc = 315;
					scaleVector.x = 0.71f;
					break;
				case 3:
					torqueRR = 23;
					lowClutcthRPMInc = 45;
					highClutcthRPMInc = 315;
					scaleVector.x = 0.67f;
					break;
				case 4:
					torqueRR = 22;
					lowClutcthRPMInc = 46;
					highClutcthRPMInc = 314;
					scaleVector.x = 0.62f;
					break;
				case 5:
					torqueRR = 21;
					lowClutcthRPMInc = 46;
					highClutcthRPMInc = 314;
					scaleVector.x = 0.58f;
					break;
				case 6:
					torqueRR = 20;
					lowClutcthRPMInc = 47;
					highClutcthRPMInc = 313;
					scaleVector.x = 0.56f;
					break;
				case 7:
					torqueRR = 19;
					lowClutcthRPMInc = 47;
					highClutcthRPMInc = 313;
					scaleVector.x = 0.54f;
					break;
				case 8:
					torqueRR = 18;
					lowClutcthRPMInc = 48;
					highClutcthRPMInc = 312;
					scaleVector.x = 0.52f;
					break;
				case 9:
					torqueRR = 17;
					lowClutcthRPMInc = 48;
					highClutcthRPMInc = 312;
					scaleVector.x = 0.5f;
					break;
				}

				switch(mySettings.aeroLevel){
				case 0:
					maxAngularVelocity = 0.2f;
					break;
				case 1:
					maxAngularVelocity = 0.192f;
					break;
				case 2:
					maxAngularVelocity = 0.184f;
					break;
				case 3:
					maxAngularVelocity = 0.176f;
					break;
				case 4:
					maxAngularVelocity = 0.168f;
					break;
				case 5:
					maxAngularVelocity = 0.16f;
					break;
				case 6:
					maxAngularVelocity = 0.152f;
					break;
				case 7:
					maxAngularVelocity = 0.144f;
					break;
				case 8:
					maxAngularVelocity = 0.136f;
					break;
				case 9:
					maxAngularVelocity = 0.128f;
					break;
				}
				maxAngularVelocity = maxAngularVelocity / 3f;

				// The centre-of-mass offset starts lower, at y −0.12 down to −0.21 in steps of
				// 0.01, with z fixed at −0.8 before balance.
				switch(mySettings.chassisLevel){
				case 0:
					myCenterOfMass2 = new Vector3(0, -0.12f, -0.8f);
					maxSteerAngleWheel = 0.06f;
					break;
				case 1:
					myCenterOfMass2 = new Vector3(0, -0.13f, -0.8f);
					maxSteerAngleWheel = 0.062f;
					break;
				case 2:
					myCenterOfMass2 = new Vector3(0, -0.14f, -0.8f);
					maxSteerAngleWheel = 0.064f;
					break;
				case 3:
					myCenterOfMass2 = new Vector3(0, -0.15f, -0.8f);
					maxSteerAngleWheel = 0.066f;
					break;
				case 4:
					myCenterOfMass2 = new Vector3(0, -0.16f, -0.8f);
					maxSteerAngleWheel = 0.068f;
					break;
				case 5:
					myCenterOfMass2 = new Vector3(0, -0.17f, -0.8f);
					maxSteerAngleWheel = 0.07f;
					break;
				case 6:
					myCenterOfMass2 = new Vector3(0, -0.18f, -0.8f);
					maxSteerAngleWheel = 0.072f;
					break;
				case 7:
					myCenterOfMass2 = new Vector3(0, -0.19f, -0.8f);
					maxSteerAngleWheel = 0.074f;
					break;
				case 8:
					myCenterOfMass2 = new Vector3(0, -0.2f, -0.8f);
					maxSteerAngleWheel = 0.076f;
					break;
				case 9:
					myCenterOfMass2 = new Vector3(0, -0.21f, -0.8f);
					maxSteerAngleWheel = 0.078f;
					break;
				}

				// canguroMax is set only by car types 4, 5 and 6. For types 1 to 3 it keeps
				// whatever value it held before.
				canguroMax = 0.3f;
				dhsf = maxSteerAngleWheel*2;
				dhsr = maxSteerAngleWheel*2;

				spri = 2000f;
				spre = 4000f;
				dufre= 250f;
				danpi = 250f;
				posanpi = 0.04f;
				dist = 0.2f;

				uno = 1000 - mySettings.suspensionLevel*100;
				dos = mySettings.suspensionLevel*100;
				tre = mySettings.suspensionLevel*7;
				cua = 2000 - mySettings.suspensionLevel*200;

				if(mySettings.suspensionLevel>0){
					if(myPhysSettings.rearHeight < 5){
						dhsf = dhsf + myPhysSettings.rearHeight/uno;
					} else {
						dhsf = dhsf + (myPhysSettings.rearHeight - 9)/uno;
					}

					if(myPhysSettings.frontHeight < 5){
						dhsr = dhsr + myPhysSettings.frontHeight/uno;
					} else {
						dhsr = dhsr + (myPhysSettings.frontHeight - 9)/uno;
					}

					if(myPhysSettings.rearSpring < 5){
						spri = spri + myPhysSettings.rearSpring*dos;
					} else {
						spri = spri + (myPhysSettings.rearSpring - 9)*dos/3;
					}

					if(myPhysSettings.frontSpring < 5){
						spre = spre + myPhysSettings.frontSpring*dos;
					} else {
						spre = spre +  (myPhysSettings.frontSpring - 9)*dos/3;
					}

					if(myPhysSettings.rearTarget < 5){
						posanpi = posanpi + myPhysSettings.rearTarget/uno;
					} else {
						posanpi = posanpi + (myPhysSettings.rearTarget - 9)/uno;
					}

					if(myPhysSettings.frontTarget < 5){
						dist = dist + myPhysSettings.frontTarget/cua;
					} else {
						dist = dist + (myPhysSettings.frontTarget - 9)/cua*4;
					}

					if(myPhysSettings.rearDamper < 5){
						dufre = dufre + myPhysSettings.rearDamper*tre;
					} else {
						dufre = dufre + (myPhysSettings.rearDamper - 9)*tre;
					}

					if(myPhysSettings.frontDamper < 5){
						danpi = danpi + myPhysSettings.frontDamper*tre;
					} else {
						danpi = danpi + (myPhysSettings.frontDamper - 9)*tre;
					}
				}

				if(myPhysSettings.balance < 5){
					float dDSRF = 1f + myPhysSettings.balance/50f;
					AckermanMax = AckermanMax/dDSRF;
					AckermanMin = AckermanMin/dDSRF;
					forwardStiffness  = forwardStiffness*dDSRF;
					sidewaysStiffness = sidewaysStiffness*dDSRF;
					myCenterOfMass2.z = myCenterOfMass2.z/(1f + myPhysSettings.balance/180f);
					maxAngularVelocity = maxAngularVelocity*dDSRF;
				} else {
					float dDFRE = 1f + (9 - myPhysSettings.balance)/50f;
					AckermanMax = AckermanMax*dDFRE;
					AckermanMin = AckermanMin*dDFRE;
					forwardStiffness  = forwardStiffness/dDFRE;
					sidewaysStiffness = sidewaysStiffness/dDFRE;
					float dDCG = 1f + myPhysSettings.balance/180f;
					myCenterOfMass2.z = myCenterOfMass2.z*dDCG;
					maxAngularVelocity = maxAngularVelocity/dDCG;
				}

				steerCor = -0.4f;
				manoVue = -(0.56f-(0.196f-dhsf)*0.6f);
				manoVui = 0.18f;
				manoPen = -0.15f;
				// The same steering and mano constants as car type 3, except that manoVel is 90.
				manoVel = 90;

				// GPS reach starts at 45, adds 1 at level 1, then 2 per level up to 62.
				switch(mySettings.gpsLevel){
				case 0:
					GPSDist = 45;
					break;
				case 1:
					GPSDist = 46;
					break;
				case 2:
					GPSDist = 48;
					break;
				case 3:
					GPSDist = 50;
					break;
				case 4:
					GPSDist = 52;
					break;
				case 5:
					GPSDist = 54;
					break;
				case 6:
					GPSDist = 56;
					break;
				case 7:
					GPSDist = 58;
					break;
				case 8:
					GPSDist = 60;
					break;
				case 9:
					GPSDist = 62;
					break;
				}

				if(modoGUIOnTraffic == 2){
					GPSDist = GPSDist/1.4f;
				} else if (modoGUIOnTraffic == 3){
					GPSDist = GPSDist/1.8f;
				}

				break;
			case 5:
				// Car type 5 repeats car type 4, including engine sound 4. The differences are the
				// minRPM column from level 6 up and an aero divisor of 4 instead of 3.
				engineSound = IniciaJuego.engineSoundType4;

				// minRPM rises by 10 up to 270 at level 5, then by 5, ending at 290 instead of
				// 295.
				switch(mySettings.engineLevel){
				case 0:
					maxTorque = 60;
					minRPM = 220;
					centerOfMass.y = 0.009f;
					maxRPM = 11000;
					rpmAnim = 900;
					break;
				case 1:
					maxTorque = 62;
					minRPM = 230;
					centerOfMass.y = 0.01f;
					maxRPM = 11200;
					rpmAnim = 940;
					break;
				case 2:
					maxTorque = 64;
					minRPM = 240;
					centerOfMass.y = 0.01f;
					maxRPM = 11400;
					rpmAnim = 980;
					break;
				case 3:
					maxTorque = 66;
					minRPM = 250;
					centerOfMass.y = 0.011f;
					maxRPM = 11600;
					rpmAnim = 1020;
					break;
				case 4:
					maxTorque = 68;
					minRPM = 260;
					centerOfMass.y = 0.011f;
					maxRPM = 11800;
					rpmAnim = 1060;
					break;
				case 5:
					maxTorque = 70;
					minRPM = 270;
					centerOfMass.y = 0.012f;
					maxRPM = 12000;
					rpmAnim = 1100;
					break;
				case 6:
					maxTorque = 72;
					minRPM = 275;
					centerOfMass.y = 0.012f;
					maxRPM = 12200;
					rpmAnim = 1140;
					break;
				case 7:
					maxTorque = 74;
					minRPM = 280;
					centerOfMass.y = 0.013f;
					maxRPM = 12400;
					rpmAnim = 1180;
					break;
				case 8:
					maxTorque = 76;
					minRPM = 285;
					centerOfMass.y = 0.013f;
					maxRPM = 12600;
					rpmAnim = 1220;
					break;
				case 9:
					maxTorque = 78;
					minRPM = 290;
					centerOfMass.y = 0.014f;
					maxRPM = 12800;
					rpmAnim = 1260;
					break;
				}
				maxTorque /= 1.23f;

				switch(mySettings.brakeLevel){
				case 0:
					maxBrakeTorque = 35000;
					AckermanMax = 0.1f;
					AckermanMin = 0.01f;
					forwardStiffness = 0.05f;
					sidewaysStiffness = 0.05f;
					break;
				case 1:
					maxBrakeTorque = 35500;
					AckermanMax = 0.104f;
					AckermanMin = 0.0104f;
					forwardStiffness = 0.052f;
					sidewaysStiffness = 0.052f;
					break;
				case 2:
					maxBrakeTorque = 36000;
					AckermanMax = 0.108f;
					AckermanMin = 0.0108f;
					forwardStiffness = 0.054f;
					sidewaysStiffness = 0.054f;
					break;
				case 3:
					maxBrakeTorque = 36500;
					AckermanMax = 0.112f;
					AckermanMin = 0.0112f;
					forwardStiffness = 0.056f;
					sidewaysStiffness = 0.056f;
					break;
				case 4:
					maxBrakeTorque = 37000;
					AckermanMax = 0.116f;
					AckermanMin = 0.0116f;
					forwardStiffness = 0.058f;
					sidewaysStiffness = 0.058f;
					break;
				case 5:
					maxBrakeTorque = 37500;
					AckermanMax = 0.12f;
					AckermanMin = 0.012f;
					forwardStiffness = 0.06f;
					sidewaysStiffness = 0.06f;
					break;
				case 6:
					maxBrakeTorque = 38000;
					AckermanMax = 0.124f;
					AckermanMin = 0.0124f;
					forwardStiffness = 0.062f;
					sidewaysStiffness = 0.062f;
					break;
				case 7:
					maxBrakeTorque = 38500;
					AckermanMax = 0.128f;
					AckermanMin = 0.0128f;
					forwardStiffness = 0.064f;
					sidewaysStiffness = 0.064f;
					break;
				case 8:
					maxBrakeTorque = 39000;
					AckermanMax = 0.132f;
					AckermanMin = 0.0132f;
					forwardStiffness = 0.066f;
					sidewaysStiffness = 0.066f;
					break;
				case 9:
					maxBrakeTorque = 40000;
					AckermanMax = 0.136f;
					AckermanMin = 0.0136f;
					forwardStiffness = 0.068f;
					sidewaysStiffness = 0.068f;
					break;
				}

				switch(mySettings.gearboxLevel){
				case 0:
					differentialRatio = 0.4f;
					gearShiftRPM = 6500;
					break;
				case 1:
					differentialRatio =0.38f;
					gearShiftRPM = 6600;
					break;
				case 2:
					differentialRatio = 0.36f;
					gearShiftRPM = 6700;
					break;
				case 3:
					differentialRatio = 0.34f;
					gearShiftRPM = 6800;
					break;
				case 4:
					differentialRatio = 0.32f;
					gearShiftRPM = 6900;
					break;
				case 5:
					differentialRatio = 0.3f;
					gearShiftRPM = 7000;
					break;
				case 6:
					differentialRatio = 0.28f;
					gearShiftRPM = 7100;
					break;
				case 7:
					differentialRatio = 0.26f;
					gearShiftRPM = 7200;
					break;
				case 8:
					differentialRatio = 0.24f;
					gearShiftRPM = 7300;
					break;
				case 9:
					differentialRatio = 0.22f;
					gearShiftRPM = 7400;
					break;
				}

				transmissionGearOption = new float[7];

				if(mySettings.gearboxLevel>0){
					switch(myPhysSettings.gearTuning){
					case 0:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 30;
						transmissionGearOption[2] = 28;
						transmissionGearOption[3] = 23;
						transmissionGearOption[4] = 20;
						transmissionGearOption[5] = 18;
						transmissionGearOption[6] = 17;
						break;
					case 1:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 30;
						transmissionGearOption[2] = 27;
						transmissionGearOption[3] = 22;
						transmissionGearOption[4] = 19;
						transmissionGearOption[5] = 17;
						transmissionGearOption[6] = 16;
						break;
					case 2:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 30;
						transmissionGearOption[2] = 26;
						transmissionGearOption[3] = 21;
						transmissionGearOption[4] = 18;
						transmissionGearOption[5] = 16;
						transmissionGearOption[6] = 15;
						break;
					case 3:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 30;
						transmissionGearOption[2] = 25;
						transmissionGearOption[3] = 20;
						transmissionGearOption[4] = 17;
						transmissionGearOption[5] = 15;
						transmissionGearOption[6] = 13.5f;
						break;
					case 4:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 30;
						transmissionGearOption[2] = 24;
						transmissionGearOption[3] = 19;
						transmissionGearOption[4] = 16;
						transmissionGearOption[5] = 14;
						transmissionGearOption[6] = 13;
						break;
					case 5:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 27;
						transmissionGearOption[2] = 22;
						transmissionGearOption[3] = 17;
						transmissionGearOption[4] = 14;
						transmissionGearOption[5] = 12;
						transmissionGearOption[6] = 11;
						break;
					case 6:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 24;
						transmissionGearOption[2] = 20;
						transmissionGearOption[3] = 16;
						transmissionGearOption[4] = 13;
						transmissionGearOption[5] = 11;
						transmissionGearOption[6] = 10;
						break;
					case 7:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 22;
						transmissionGearOption[2] = 18;
						transmissionGearOption[3] = 15;
						transmissionGearOption[4] = 12;
						transmissionGearOption[5] = 10;
						transmissionGearOption[6] = 9;
						break;
					case 8:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 19;
						transmissionGearOption[2] = 16.5f;
						transmissionGearOption[3] = 13.5f;
						transmissionGearOption[4] = 11.5f;
						transmissionGearOption[5] = 9.5f;
						transmissionGearOption[6] = 8.5f;
						break;
					case 9:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 17;
						transmissionGearOption[2] = 15;
						transmissionGearOption[3] = 13;
						transmissionGearOption[4] = 10.5f;
						transmissionGearOption[5] = 8.5f;
						transmissionGearOption[6] = 7.5f;
						break;
					}
				} else {
					transmissionGearOption[0] = 0;
					transmissionGearOption[1] = 27;
					transmissionGearOption[2] = 22;
					transmissionGearOption[3] = 17;
					transmissionGearOption[4] = 14;
					transmissionGearOption[5] = 12;
					transmissionGearOption[6] = 11;
				}

				switch(mySettings.clutchLevel){
				case 0:
				case 1:
					torqueRR = 25;
					lowClutcthRPMInc = 44;
					highClutcthRPMInc = 316;
					scaleVector.x = 0.76f;
					break;
				case 2:
					torqueRR = 24;
					lowClutcthRPMInc = 45;
					highClutcthRPMInc = 315;
					scaleVector.x = 0.71f;
					break;
				case 3:
					torqueRR = 23;
					lowClutcthRPMInc = 45;
					highClutcthRPMInc = 315;
					scaleVector.x = 0.67f;
					break;
				case 4:
					torqueRR = 22;
					lowClutcthRPMInc = 46;
					highClutcthRPMInc = 314;
					scaleVector.x = 0.62f;
					break;
				case 5:
					torqueRR = 21;
					lowClutcthRPMInc = 46;
					highClutcthRPMInc = 314;
					scaleVector.x = 0.58f;
					break;
				case 6:
					torqueRR = 20;
					lowClutcthRPMInc = 47;
					highClutcthRPMInc = 313;
					scaleVector.x = 0.56f;
					break;
				case 7:
					torqueRR = 19;
					lowClutcthRPMInc = 47;
					highClutcthRPMInc = 313;
					scaleVector.x = 0.54f;
					break;
				case 8:
					torqueRR = 18;
					lowClutcthRPMInc = 48;
					highClutcthRPMInc = 312;
					scaleVector.x = 0.52f;
					break;
				case 9:
					torqueRR = 17;
					lowClutcthRPMInc = 48;
					highClutcthRPMInc = 312;
					scaleVector.x = 0.5f;
					break;
				}

				switch(mySettings.aeroLevel){
				case 0:
					maxAngularVelocity = 0.2f;
					break;
				case 1:
					maxAngularVelocity = 0.192f;
					break;
				case 2:
					maxAngularVelocity = 0.184f;
					break;
				case 3:
					maxAngularVelocity = 0.176f;
					break;
				case 4:
					maxAngularVelocity = 0.168f;
					break;
				case 5:
					maxAngularVelocity = 0.16f;
					break;
				case 6:
					maxAngularVelocity = 0.152f;
					break;
				case 7:
					maxAngularVelocity = 0.144f;
					break;
				case 8:
					maxAngularVelocity = 0.136f;
					break;
				case 9:
					maxAngularVelocity = 0.128f;
					break;
				}
				// Quartered rather than divided by 3: level 0 gives 0.05 before balance.
				maxAngularVelocity = maxAngularVelocity / 4f;

				switch(mySettings.chassisLevel){
				case 0:
					myCenterOfMass2 = new Vector3(0, -0.12f, -0.8f);
					maxSteerAngleWheel = 0.06f;
					break;
				case 1:
					myCenterOfMass2 = new Vector3(0, -0.13f, -0.8f);
					maxSteerAngleWheel = 0.062f;
					break;
				case 2:
					myCenterOfMass2 = new Vector3(0, -0.14f, -0.8f);
					maxSteerAngleWheel = 0.064f;
					break;
				case 3:
					myCenterOfMass2 = new Vector3(0, -0.15f, -0.8f);
					maxSteerAngleWheel = 0.066f;
					break;
				case 4:
					myCenterOfMass2 = new Vector3(0, -0.16f, -0.8f);
					maxSteerAngleWheel = 0.068f;
					break;
				case 5:
					myCenterOfMass2 = new Vector3(0, -0.17f, -0.8f);
					maxSteerAngleWheel = 0.07f;
					break;
				case 6:
					myCenterOfMass2 = new Vector3(0, -0.18f, -0.8f);
					maxSteerAngleWheel = 0.072f;
					break;
				case 7:
					myCenterOfMass2 = new Vector3(0, -0.19f, -0.8f);
					maxSteerAngleWheel = 0.074f;
					break;
				case 8:
					myCenterOfMass2 = new Vector3(0, -0.2f, -0.8f);
					maxSteerAngleWheel = 0.076f;
					break;
				case 9:
					myCenterOfMass2 = new Vector3(0, -0.21f, -0.8f);
					maxSteerAngleWheel = 0.078f;
					break;
				}

				// Same canguroMax as car type 4.
				canguroMax = 0.3f;
				dhsf = maxSteerAngleWheel*2;
				dhsr = maxSteerAngleWheel*2;

				spri = 2000f;
				spre = 4000f;
				dufre= 250f;
				danpi = 250f;
				posanpi = 0.04f;
				dist = 0.2f;

				uno = 1000 - mySettings.suspensionLevel*100;
				dos = mySettings.suspensionLevel*100;
				tre = mySettings.suspensionLevel*7;
				cua = 2000 - mySettings.suspensionLevel*200;

				if(mySettings.suspensionLevel>0){
					if(myPhysSettings.rearHeight < 5){
						dhsf = dhsf + myPhysSettings.rearHeight/uno;
					} else {
						dhsf = dhsf + (myPhysSettings.rearHeight - 9)/uno;
					}

					if(myPhysSettings.frontHeight < 5){
						dhsr = dhsr + myPhysSettings.frontHeight/uno;
					} else {
						dhsr = dhsr + (myPhysSettings.frontHeight - 9)/uno;
					}

					if(myPhysSettings.rearSpring < 5){
						spri = spri + myPhysSettings.rearSpring*dos;
					} else {
						spri = spri + (myPhysSettings.rearSpring - 9)*dos/3;
					}

					if(myPhysSettings.frontSpring < 5){
						spre = spre + myPhysSettings.frontSpring*dos;
					} else {
						spre = spre +  (myPhysSettings.frontSpring - 9)*dos/3;
					}

					if(myPhysSettings.rearTarget < 5){
						posanpi = posanpi + myPhysSettings.rearTarget/uno;
					} else {
						posanpi = posanpi + (myPhysSettings.rearTarget - 9)/uno;
					}

					if(myPhysSettings.frontTarget < 5){
						dist = dist + myPhysSettings.frontTarget/cua;
					} else {
						dist = dist + (myPhysSettings.frontTarget - 9)/cua*4;
					}

					if(myPhysSettings.rearDamper < 5){
						dufre = dufre + myPhysSettings.rearDamper*tre;
					} else {
						dufre = dufre + (myPhysSettings.rearDamper - 9)*tre;
					}

					if(myPhysSettings.frontDamper < 5){
						danpi = danpi + myPhysSettings.frontDamper*tre;
					} else {
						danpi = danpi + (myPhysSettings.frontDamper - 9)*tre;
					}
				}

				if(myPhysSettings.balance < 5){
					float dDSRF = 1f + myPhysSettings.balance/50f;
					AckermanMax = AckermanMax/dDSRF;
					AckermanMin = AckermanMin/dDSRF;
					forwardStiffness  = forwardStiffness*dDSRF;
					sidewaysStiffness = sidewaysStiffness*dDSRF;
					myCenterOfMass2.z = myCenterOfMass2.z/(1f + myPhysSettings.balance/180f);
					maxAngularVelocity = maxAngularVelocity*dDSRF;
				} else {
					float dDFRE = 1f + (9 - myPhysSettings.balance)/50f;
					AckermanMax = AckermanMax*dDFRE;
					AckermanMin = AckermanMin*dDFRE;
					forwardStiffness  = forwardStiffness/dDFRE;
					sidewaysStiffness = sidewaysStiffness/dDFRE;
					float dDCG = 1f + myPhysSettings.balance/180f;
					myCenterOfMass2.z = myCenterOfMass2.z*dDCG;
					maxAngularVelocity = maxAngularVelocity/dDCG;
				}

				steerCor = -0.4f;
				manoVue = -(0.56f-(0.196f-dhsf)*0.6f);
				manoVui = 0.18f;
				manoPen = -0.15f;
				manoVel = 90;

				switch(mySettings.gpsLevel){
				case 0:
					GPSDist = 45;
					break;
				case 1:
					GPSDist = 46;
					break;
				case 2:
					GPSDist = 48;
					break;
				case 3:
					GPSDist = 50;
					break;
				case 4:
					GPSDist = 52;
					break;
				case 5:
					GPSDist = 54;
					break;
				case 6:
					GPSDist = 56;
					break;
				case 7:
					GPSDist = 58;
					break;
				case 8:
					GPSDist = 60;
					break;
				case 9:
					GPSDist = 62;
					break;
				}

				if(modoGUIOnTraffic == 2){
					GPSDist = GPSDist/1.4f;
				} else if (modoGUIOnTraffic == 3){
					GPSDist = GPSDist/1.8f;
				}

				break;
			case 6:
				// Car type 6 uses its own engine sound, brake torque 1000 higher than car types 3
				// to 5, shift RPM from 7500 and an aero divisor of 4.
				engineSound = IniciaJuego.engineSoundType6;

				// Torque is one above car type 4 at every level, and minRPM rises by 10 per level
				// from 220 to 310. rpmAnim starts at 1950, so rpmRange is maxRPM minus a larger
				// value than for the other types.
				switch(mySettings.engineLevel){
				case 0:
					maxTorque = 61;
					minRPM = 220;
					centerOfMass.y = 0.009f;
					maxRPM = 11000;
					rpmAnim = 1950;
					break;
				case 1:
					maxTorque = 63;
					minRPM = 230;
					centerOfMass.y = 0.01f;
					maxRPM = 11200;
					rpmAnim = 1990;
					break;
				case 2:
					maxTorque = 65;
					minRPM = 240;
					centerOfMass.y = 0.01f;
					maxRPM = 11400;
					rpmAnim = 2030;
					break;
				case 3:
					maxTorque = 67;
					minRPM = 250;
					centerOfMass.y = 0.011f;
					maxRPM = 11600;
					rpmAnim = 2070;
					break;
				case 4:
					maxTorque = 69;
					minRPM = 260;
					centerOfMass.y = 0.011f;
					maxRPM = 11800;
					rpmAnim = 2110;
					break;
				case 5:
					maxTorque = 71;
					minRPM = 270;
					centerOfMass.y = 0.012f;
					maxRPM = 12000;
					rpmAnim = 2150;
					break;
				case 6:
					maxTorque = 73;
					minRPM = 280;
					centerOfMass.y = 0.012f;
					maxRPM = 12200;
					rpmAnim = 2190;
					break;
				case 7:
					maxTorque = 75;
					minRPM = 290;
					centerOfMass.y = 0.013f;
					maxRPM = 12400;
					rpmAnim = 2230;
					break;
				case 8:
					maxTorque = 77;
					minRPM = 300;
					centerOfMass.y = 0.013f;
					maxRPM = 12600;
					rpmAnim = 2270;
					break;
				case 9:
					maxTorque = 79;
					minRPM = 310;
					centerOfMass.y = 0.014f;
					maxRPM = 12800;
					rpmAnim = 2310;
					break;
				}
				maxTorque /= 1.23f;

				// Brake torque goes from 36000 by 500 per level, with a final step of 1000 to
				// 41000.
				switch(mySettings.brakeLevel){
				case 0:
					maxBrakeTorque = 36000;
					AckermanMax = 0.1f;
					AckermanMin = 0.01f;
					forwardStiffness = 0.05f;
					sidewaysStiffness = 0.05f;
					break;
				case 1:
					maxBrakeTorque = 36500;
					AckermanMax = 0.104f;
					AckermanMin = 0.0104f;
					forwardStiffness = 0.052f;
					sidewaysStiffness = 0.052f;
					break;
				case 2:
					maxBrakeTorque = 37000;
					AckermanMax = 0.108f;
					AckermanMin = 0.0108f;
					forwardStiffness = 0.054f;
					sidewaysStiffness = 0.054f;
					break;
				case 3:
					maxBrakeTorque = 37500;
					AckermanMax = 0.112f;
					AckermanMin = 0.0112f;
					forwardStiffness = 0.056f;
					sidewaysStiffness = 0.056f;
					break;
				case 4:
					maxBrakeTorque = 38000;
					AckermanMax = 0.116f;
					AckermanMin = 0.0116f;
					forwardStiffness = 0.058f;
					sidewaysStiffness = 0.058f;
					break;
				case 5:
					maxBrakeTorque = 38500;
					AckermanMax = 0.12f;
					AckermanMin = 0.012f;
					forwardStiffness = 0.06f;
					sidewaysStiffness = 0.06f;
					break;
				case 6:
					maxBrakeTorque = 39000;
					AckermanMax = 0.124f;
					AckermanMin = 0.0124f;
					forwardStiffness = 0.062f;
					sidewaysStiffness = 0.062f;
					break;
				case 7:
					maxBrakeTorque = 39500;
					AckermanMax = 0.128f;
					AckermanMin = 0.0128f;
					forwardStiffness = 0.064f;
					sidewaysStiffness = 0.064f;
					break;
				case 8:
					maxBrakeTorque = 40000;
					AckermanMax = 0.132f;
					AckermanMin = 0.0132f;
					forwardStiffness = 0.066f;
					sidewaysStiffness = 0.066f;
					break;
				case 9:
					maxBrakeTorque = 41000;
					AckermanMax = 0.136f;
					AckermanMin = 0.0136f;
					forwardStiffness = 0.068f;
					sidewaysStiffness = 0.068f;
					break;
				}

				// Shift RPM goes from 7500 to 8400.
				switch(mySettings.gearboxLevel){
				case 0:
					differentialRatio = 0.4f;
					gearShiftRPM = 7500;
					break;
				case 1:
					differentialRatio =0.38f;
					gearShiftRPM = 7600;
					break;
				case 2:
					differentialRatio = 0.36f;
					gearShiftRPM = 7700;
					break;
				case 3:
					differentialRatio = 0.34f;
					gearShiftRPM = 7800;
					break;
				case 4:
					differentialRatio = 0.32f;
					gearShiftRPM = 7900;
					break;
				case 5:
					differentialRatio = 0.3f;
					gearShiftRPM = 8000;
					break;
				case 6:
					differentialRatio = 0.28f;
					gearShiftRPM = 8100;
					break;
				case 7:
					differentialRatio = 0.26f;
					gearShiftRPM = 8200;
					break;
				case 8:
					differentialRatio = 0.24f;
					gearShiftRPM = 8300;
					break;
				case 9:
					differentialRatio = 0.22f;
					gearShiftRPM = 8400;
					break;
				}

				transmissionGearOption = new float[7];

				if(mySettings.gearboxLevel>0){
					switch(myPhysSettings.gearTuning){
					case 0:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 30;
						transmissionGearOption[2] = 28;
						transmissionGearOption[3] = 23;
						transmissionGearOption[4] = 20;
						transmissionGearOption[5] = 18;
						transmissionGearOption[6] = 17;
						break;
					case 1:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 30;
						transmissionGearOption[2] = 27;
						transmissionGearOption[3] = 22;
						transmissionGearOption[4] = 19;
						transmissionGearOption[5] = 17;
						transmissionGearOption[6] = 16;
						break;
					case 2:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 30;
						transmissionGearOption[2] = 26;
						transmissionGearOption[3] = 21;
						transmissionGearOption[4] = 18;
						transmissionGearOption[5] = 16;
						transmissionGearOption[6] = 15;
						break;
					case 3:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 30;
						transmissionGearOption[2] = 25;
						transmissionGearOption[3] = 20;
						transmissionGearOption[4] = 17;
						transmissionGearOption[5] = 15;
						transmissionGearOption[6] = 13.5f;
						break;
					case 4:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 30;
						transmissionGearOption[2] = 24;
						transmissionGearOption[3] = 19;
						transmissionGearOption[4] = 16;
						transmissionGearOption[5] = 14;
						transmissionGearOption[6] = 13;
						break;
					case 5:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 27;
						transmissionGearOption[2] = 22;
						transmissionGearOption[3] = 17;
						transmissionGearOption[4] = 14;
						transmissionGearOption[5] = 12;
						transmissionGearOption[6] = 11;
						break;
					case 6:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 24;
						transmissionGearOption[2] = 20;
						transmissionGearOption[3] = 16;
						transmissionGearOption[4] = 13;
						transmissionGearOption[5] = 11;
						transmissionGearOption[6] = 10;
						break;
					case 7:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 22;
						transmissionGearOption[2] = 18;
						transmissionGearOption[3] = 15;
						transmissionGearOption[4] = 12;
						transmissionGearOption[5] = 10;
						transmissionGearOption[6] = 9;
						break;
					case 8:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 19;
						transmissionGearOption[2] = 16.5f;
						transmissionGearOption[3] = 13.5f;
						transmissionGearOption[4] = 11.5f;
						transmissionGearOption[5] = 9.5f;
						transmissionGearOption[6] = 8.5f;
						break;
					case 9:
						transmissionGearOption[0] = 0;
						transmissionGearOption[1] = 17;
						transmissionGearOption[2] = 15;
						transmissionGearOption[3] = 13;
						transmissionGearOption[4] = 10.5f;
						transmissionGearOption[5] = 8.5f;
						transmissionGearOption[6] = 7.5f;
						break;
					}
				} else {
					// Fixed row for an un-upgraded gearbox, between tuning rows 5 and 6, ending at
					// 10. That gives a derived minRPM of 11000 / 10 / 3.93 ≈ 279.9 at engine level
					// 0.
					transmissionGearOption[0] = 0;
					transmissionGearOption[1] = 27;
					transmissionGearOption[2] = 21;
					transmissionGearOption[3] = 16;
					transmissionGearOption[4] = 13;
					transmissionGearOption[5] = 11;
					transmissionGearOption[6] = 10;
				}

				// The increments here start from a 45/315 pair and end at 49/311, always adding up
				// to 360.
				switch(mySettings.clutchLevel){
				case 0:
				case 1:
					torqueRR = 25;
					lowClutcthRPMInc = 45;
					highClutcthRPMInc = 315;
					scaleVector.x = 0.76f;
					break;
				case 2:
					torqueRR = 24;
					lowClutcthRPMInc = 45;
					highClutcthRPMInc = 315;
					scaleVector.x = 0.71f;
					break;
				case 3:
					torqueRR = 23;
					lowClutcthRPMInc = 46;
					highClutcthRPMInc = 314;
					scaleVector.x = 0.67f;
					break;
				case 4:
					torqueRR = 22;
					lowClutcthRPMInc = 46;
					highClutcthRPMInc = 314;
					scaleVector.x = 0.62f;
					break;
				case 5:
					torqueRR = 21;
					lowClutcthRPMInc = 47;
					highClutcthRPMInc = 313;
					scaleVector.x = 0.58f;
					break;
				case 6:
					torqueRR = 20;
					lowClutcthRPMInc = 47;
					highClutcthRPMInc = 313;
					scaleVector.x = 0.56f;
					break;
				case 7:
					torqueRR = 19;
					lowClutcthRPMInc = 48;
					highClutcthRPMInc = 312;
					scaleVector.x = 0.54f;
					break;
				case 8:
					torqueRR = 18;
					lowClutcthRPMInc = 48;
					highClutcthRPMInc = 312;
					scaleVector.x = 0.52f;
					break;
				case 9:
					torqueRR = 17;
					lowClutcthRPMInc = 49;
					highClutcthRPMInc = 311;
					scaleVector.x = 0.5f;
					break;
				}

				switch(mySettings.aeroLevel){
				case 0:
					maxAngularVelocity = 0.2f;
					break;
				case 1:
					maxAngularVelocity = 0.192f;
					break;
				case 2:
					maxAngularVelocity = 0.184f;
					break;
				case 3:
					maxAngularVelocity = 0.176f;
					break;
				case 4:
					maxAngularVelocity = 0.168f;
					break;
				case 5:
					maxAngularVelocity = 0.16f;
					break;
				case 6:
					maxAngularVelocity = 0.152f;
					break;
				case 7:
					maxAngularVelocity = 0.144f;
					break;
				case 8:
					maxAngularVelocity = 0.136f;
					break;
				case 9:
					maxAngularVelocity = 0.128f;
					break;
				}
				// Quartered, like car types 2 and 5.
				maxAngularVelocity = maxAngularVelocity / 4f;

				switch(mySettings.chassisLevel){
				case 0:
					myCenterOfMass2 = new Vector3(0, -0.12f, -0.8f);
					maxSteerAngleWheel = 0.06f;
					break;
				case 1:
					myCenterOfMass2 = new Vector3(0, -0.13f, -0.8f);
					maxSteerAngleWheel = 0.062f;
					break;
				case 2:
					myCenterOfMass2 = new Vector3(0, -0.14f, -0.8f);
					maxSteerAngleWheel = 0.064f;
					break;
				case 3:
					myCenterOfMass2 = new Vector3(0, -0.15f, -0.8f);
					maxSteerAngleWheel = 0.066f;
					break;
				case 4:
					myCenterOfMass2 = new Vector3(0, -0.16f, -0.8f);
					maxSteerAngleWheel = 0.068f;
					break;
				case 5:
					myCenterOfMass2 = new Vector3(0, -0.17f, -0.8f);
					maxSteerAngleWheel = 0.07f;
					break;
				case 6:
					myCenterOfMass2 = new Vector3(0, -0.18f, -0.8f);
					maxSteerAngleWheel = 0.072f;
					break;
				case 7:
					myCenterOfMass2 = new Vector3(0, -0.19f, -0.8f);
					maxSteerAngleWheel = 0.074f;
					break;
				case 8:
					myCenterOfMass2 = new Vector3(0, -0.2f, -0.8f);
					maxSteerAngleWheel = 0.076f;
					break;
				case 9:
					myCenterOfMass2 = new Vector3(0, -0.21f, -0.8f);
					maxSteerAngleWheel = 0.078f;
					break;
				}

				// Same canguroMax as car types 4 and 5.
				canguroMax = 0.3f;
				dhsf = maxSteerAngleWheel*2;
				dhsr = maxSteerAngleWheel*2;

				spri = 2000f;
				spre = 4000f;
				dufre= 250f;
				danpi = 250f;
				posanpi = 0.04f;
				dist = 0.2f;

				uno = 1000 - mySettings.suspensionLevel*100;
				dos = mySettings.suspensionLevel*100;
				tre = mySettings.suspensionLevel*7;
				cua = 2000 - mySettings.suspensionLevel*200;

				if(mySettings.suspensionLevel>0){
					if(myPhysSettings.rearHeight < 5){
						dhsf = dhsf + myPhysSettings.rearHeight/uno;
					} else {
						dhsf = dhsf + (myPhysSettings.rearHeight - 9)/uno;
					}

					if(myPhysSettings.frontHeight < 5){
						dhsr = dhsr + myPhysSettings.frontHeight/uno;
					} else {
						dhsr = dhsr + (myPhysSettings.frontHeight - 9)/uno;
					}

					if(myPhysSettings.rearSpring < 5){
						spri = spri + myPhysSettings.rearSpring*dos;
					} else {
						spri = spri + (myPhysSettings.rearSpring - 9)*dos/3;
					}

					if(myPhysSettings.frontSpring < 5){
						spre = spre + myPhysSettings.frontSpring*dos;
					} else {
						spre = spre +  (myPhysSettings.frontSpring - 9)*dos/3;
					}

					if(myPhysSettings.rearTarget < 5){
						posanpi = posanpi + myPhysSettings.rearTarget/uno;
					} else {
						posanpi = posanpi + (myPhysSettings.rearTarget - 9)/uno;
					}

					if(myPhysSettings.frontTarget < 5){
						dist = dist + myPhysSettings.frontTarget/cua;
					} else {
						dist = dist + (myPhysSettings.frontTarget - 9)/cua*4;
					}

					if(myPhysSettings.rearDamper < 5){
						dufre = dufre + myPhysSettings.rearDamper*tre;
					} else {
						dufre = dufre + (myPhysSettings.rearDamper - 9)*tre;
					}

					if(myPhysSettings.frontDamper < 5){
						danpi = danpi + myPhysSettings.frontDamper*tre;
					} else {
						danpi = danpi + (myPhysSettings.frontDamper - 9)*tre;
					}
				}

				if(myPhysSettings.balance < 5){
					float dDSRF = 1f + myPhysSettings.balance/50f;
					AckermanMax = AckermanMax/dDSRF;
					AckermanMin = AckermanMin/dDSRF;
					forwardStiffness  = forwardStiffness*dDSRF;
					sidewaysStiffness = sidewaysStiffness*dDSRF;
					myCenterOfMass2.z = myCenterOfMass2.z/(1f + myPhysSettings.balance/180f);
					maxAngularVelocity = maxAngularVelocity*dDSRF;
				} else {
					float dDFRE = 1f + (9 - myPhysSettings.balance)/50f;
					AckermanMax = AckermanMax*dDFRE;
					AckermanMin = AckermanMin*dDFRE;
					forwardStiffness  = forwardStiffness/dDFRE;
					sidewaysStiffness = sidewaysStiffness/dDFRE;
					float dDCG = 1f + myPhysSettings.balance/180f;
					myCenterOfMass2.z = myCenterOfMass2.z*dDCG;
					maxAngularVelocity = maxAngularVelocity/dDCG;
				}

				steerCor = -0.4f;
				manoVue = -(0.56f-(0.196f-dhsf)*0.6f);
				manoVui = 0.18f;
				manoPen = -0.15f;
				manoVel = 90;

				switch(mySettings.gpsLevel){
				case 0:
					GPSDist = 45;
					break;
				case 1:
					GPSDist = 46;
					break;
				case 2:
					GPSDist = 48;
					break;
				case 3:
					GPSDist = 50;
					break;
				case 4:
					GPSDist = 52;
					break;
				case 5:
					GPSDist = 54;
					break;
				case 6:
					GPSDist = 56;
					break;
				case 7:
					GPSDist = 58;
					break;
				case 8:
					GPSDist = 60;
					break;
				case 9:
					GPSDist = 62;
					break;
				}

				if(modoGUIOnTraffic == 2){
					GPSDist = GPSDist/1.4f;
				} else if (modoGUIOnTraffic == 3){
					GPSDist = GPSDist/1.8f;
				}

				break;
			}

			// preAceleraSinCambio keeps the table torque before the weight penalty. The penalty
			// factor is 1 − myWeightCalc / 200,000,000, so 50,000,000 gives 0.75 and turns 40.65
			// into about 30.49. The factor reaches zero at 200,000,000 and goes negative beyond
			// that.
			preAceleraSinCambio = maxTorque;
			maxTorque = maxTorque*(1f - myWeightCalc/200000000f);

			// The Ini copies keep the grip values after balance but before altitude, so they hold
			// the un-penalised values.
			AckermanMinIni = AckermanMin;
			AckermanMaxIni = AckermanMax;
			forwardStiffnessIni = forwardStiffness;
			sidewaysStiffnessIni = sidewaysStiffness;

			// Altitude scales all four grip values by 1 − myAltCalc / 20,000,000. For example,
			// 2,000,000 gives 0.9, so AckermanMax 0.1 becomes 0.09. The factor reaches zero at
			// 20,000,000.
			float disminucion = 1f - myAltCalc/20000000f;

			AckermanMin = AckermanMin*disminucion;
			AckermanMax = AckermanMax*disminucion;
			forwardStiffness = forwardStiffness*disminucion;
			sidewaysStiffness = sidewaysStiffness*disminucion;

			// The array is sized by numAxles, but only index 0 (rear, given rearAxleTorque) and
			// index 1 (front, given zero torque) are filled. The loop below reads wheelCollider
			// from every index up to numAxles.
			axles = new CarAxles[numAxles];
			axles[0] = SetupAxle(distAxisHW, rearAxleTorque, Axis.Rear);
			axles[1] = SetupAxle(distAxisCH, 0f, Axis.Front);

			// Index 1 gets the front values and every other index the rear values. Every wheel
			// gets the same radius and mass.
			for (int i = 0; i < numAxles; i++) {
				// get the current setting from the suspension spring
				WheelCollider wheel = axles[i].wheelCollider;

				JointSpring spring = wheel.suspensionSpring;

				// Front: spring spre, target dist, distance dhsr (from frontHeight) and damper
				// danpi. For car type 1 at level 0 these are 4000, 0.2, 0.12 and 250.
				if (i == 1) { // front axles
					spring.spring = spre;
					spring.targetPosition = dist;
					wheel.suspensionDistance = dhsr;
					
					spring.damper = danpi;
				} else { // rear axles
					spring.spring = spri;
					spring.targetPosition = posanpi;
					wheel.suspensionDistance = dhsf;
					
					spring.damper = dufre;
				}

				// assign the modified copy back to the suspension
				wheel.suspensionSpring = spring;
				// Radius and mass are set after the spring assignment and come from fields, not
				// from the level tables.
				wheel.radius = wheelRadius;
				wheel.mass = wheelMass;
				
			}

			// The rigidbody centre starts from myCenterOfMass each call, so the chassis offset
			// below is never added twice.
			rigidbody.centerOfMass = myCenterOfMass;

			// The chassis and balance offset myCenterOfMass2 is added only for the racing car or
			// for a car with idCarRace above 0 and currCar no higher than maxCars. Other cars keep
			// the plain centre.
			if(carInRace == 1 || (idCarRace > 0 && currCar <= maxCars)){
				rigidbody.centerOfMass = rigidbody.centerOfMass + myCenterOfMass2;
			}

			// veryInitialCG keeps the centre of mass as set here, offset included.
			veryInitialCG = rigidbody.centerOfMass;

			// The aero value after the type divisor and balance becomes linear drag. For example,
			// car type 1 at aero level 0 with balance 2 gives 0.2 / 2 × 1.04 = 0.104.
			rigidbody.drag = maxAngularVelocity;

			// The racing car gets the clutch-derived x scale on the child named by
			// Language.txtExtra(), keeping y and z. The other two branches do not touch that
			// scale.
			if(carInRace == 1){
				Vector3 preScale = transform.Find(Language.txtExtra()).localScale;
				preScale.x = scaleVector.x;
				transform.Find(Language.txtExtra()).localScale = preScale;
			} else if(idCarRace > 0 && currCar <= maxCars) {
				transform.Find(Language.txtExtra()).gameObject.layer = 13;
			} else if(carsSet.lowGrip[currCar]){
				if(gripaxLevel > 2){
					gripaxDinamic += 0.4f;
				} else {
					gripaxDinamic += 0.2f;
				}
			}

			// The racing car takes its gripax level from IniciaJuego.ra, and the adjustments below
			// use that value.
			if(carInRace == 1){
				gripaxLevel = IniciaJuego.ra;
			}

			// Level 2 raises easyDriveAcele by 0.03, while levels 3 and 4 each lower it by 0.03.
			// Any other level leaves it alone. These are increments on the field, not assignments.
			if(gripaxLevel == 2){
				easyDriveAcele += 0.03f;
			}

			if(gripaxLevel == 3){
				easyDriveAcele -= 0.03f;
			}

			if(gripaxLevel == 4){
				easyDriveAcele -= 0.03f;
			}

			// When the course reports 1, gripaxLevelRace is set and both assists rise: braking by
			// 0.035 at level 2 or 0.05 otherwise, and acceleration by 0.035. For example, level 2
			// ends with easyDriveAcele up by 0.065 and easyDriveBraking up by 0.035.
			if(initCourse.isGripaxValueEnabled() == 1){
				gripaxLevelRace = true;
				if(gripaxLevel == 2){
					easyDriveBraking += 0.035f;
				} else {
					easyDriveBraking += 0.05f;
				}
				easyDriveAcele += 0.035f;
			}

			// Copies of the final assist values, taken after every adjustment above.
			actualGripaxLevel = easyDriveBraking;
			actualGripaxAccel = easyDriveAcele;

			// The span between maxRPM and rpmAnim. For example, car type 1 engine level 0 gives
			// 7000 − 900 = 6100, and car type 6 level 0 gives 11000 − 1950 = 9050.
			rpmRange = maxRPM - rpmAnim;

			// Only a non-racing car with four gears initialises its gearbox here and starts in
			// gearboxState 1. For the racing car, totalMarchas 4 only chose the settings slot
			// earlier.
			if(carInRace == 0 && totalMarchas == 4){
				initGearbox();
				gearboxState = 1;
			}

			// Half of the torque after the weight penalty, so a heavy car also has a lower
			// halfTorque.
			halfTorque = maxTorque/2f;

			// Except for car type 2, or when gearRatioFactor is exactly 0.5, the table minRPM is
			// replaced by maxRPM divided by the smallest gear ratio and by 3.93. For example, car
			// type 1 with an un-upgraded gearbox gives 7000 / 15 / 3.93 ≈ 118.7 instead of 120.
			if(carType != 2 && gearRatioFactor != 0.5f){
				minRPM = maxRPM/transmissionGearOption[transmissionGearOption.Length-1]/3.93f;
			}

			// Multiplying by the traffic factor again cancels the earlier division, so
			// imageAccelerator is the table GPS reach over 30. For example, car type 1 at gps
			// level 0 gives 35 / 30 ≈ 1.167 in every traffic mode.
			imageAccelerator = GPSDist/30f;

			if(modoGUIOnTraffic == 2){
				imageAccelerator = imageAccelerator*1.4f;
			} else if (modoGUIOnTraffic == 3){
				imageAccelerator = imageAccelerator*1.8f;
			}

			// The result is clamped to the range 1.05 to 2. For example, car type 2 at gps level 9
			// gives 63 / 30 = 2.1, which is clamped to 2. Any GPS reach below 31.5 is raised to
			// 1.05.
			if(imageAccelerator <= 1.05f){
				imageAccelerator = 1.05f;
			}

			if(imageAccelerator > 2f){
				imageAccelerator = 2f;
			}
		}
	} // fin object
} // fin namespace
