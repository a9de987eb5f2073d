/*
 * The rest of ValroviaMover: the fields SetupCar fills and reads, Start (runs SetupCar once), the axle
 * builder (one WheelCollider child per axle, ahead of or behind the centre by its distance) and the
 * gearbox of a four-gear car (keeps neutral and the first four ratios).
 */
using UnityEngine;
namespace ValroviaMover {
	public partial class ValroviaMover : MonoBehaviour {
		public int carInRace, currCar, carType, totalMarchas, numAxles = 2, idCarRace, maxCars, modoGUIOnTraffic, gripaxLevel, gearboxState;
		public bool gripaxLevelRace;
		public float grosorRelevaL, grosorRelevaC, myWeightCalc, myAltCalc, preAcelFinalScriptC;
		public float maxTorque, minRPM, maxRPM, rpmAnim, differentialRatio, gearShiftRPM, torqueRR, lowClutcthRPMInc, highClutcthRPMInc;
		public float maxBrakeTorque, AckermanMax, AckermanMin, forwardStiffness, sidewaysStiffness, AckermanMaxIni, AckermanMinIni, forwardStiffnessIni, sidewaysStiffnessIni;
		public float maxAngularVelocity, maxSteerAngleWheel, dhsf, dhsr, steerCor, manoVue, manoVui, manoPen, manoVel, GPSDist, canguroMax;
		public float preAceleraSinCambio, distAxisHW, distAxisCH, rearAxleTorque, wheelRadius, wheelMass;
		public float gripaxDinamic, easyDriveAcele, easyDriveBraking, actualGripaxLevel, actualGripaxAccel, rpmRange, halfTorque, gearRatioFactor, imageAccelerator;
		public float[] transmissionGearOption;
		public Vector3 centerOfMass, myCenterOfMass, myCenterOfMass2, veryInitialCG;
		public AudioClip engineSound;
		public CarAxles[] axles;
		public Camera randRefCam;

		void Start () {
			SetupCar();
		}

		CarAxles SetupAxle (float distance, float torque, Axis axis) {
			GameObject axle = new GameObject(axis.ToString());
			axle.transform.parent = transform;
			axle.transform.localPosition = new Vector3(0f, 0f, axis == Axis.Front ? distance : -distance);
			CarAxles result = new CarAxles();
			result.axis = axis;
			result.wheelCollider = axle.AddComponent<WheelCollider>();
			result.wheelCollider.motorTorque = torque;
			return result;
		}

		void initGearbox () {
			if(transmissionGearOption != null && transmissionGearOption.Length > totalMarchas + 1)
				System.Array.Resize(ref transmissionGearOption, totalMarchas + 1);
			gearboxState = 0;
		}
	}
}
