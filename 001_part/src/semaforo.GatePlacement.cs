/*
 * 퀉 copies the position of every active object tagged Params.gi.xones_tag and destroys those
 * objects. It then walks the points nm.nc[0..nm.oa] and stores the position of each newly nearest
 * object in semPositions, with the point's index in nodeIndexes. Each crearMalla overload builds
 * one gate from two copies of semTemplate and a copy of the object named Params.gi.semaphore_name;
 * 쿇 calls them while it lays out a scene. 퀉 reads nm, which is dwb, so it can only run after
 * Update has assigned dwb.
 */
using UnityEngine;

public partial class semaforo : MonoBehaviour {

    public GameObject semTemplate;
    /// <summary>
    /// Stays null until Update assigns dwb, so 퀉 would fail on nm.oa before then.
    /// </summary>
    쿇.쿿 nm => dwb;

    /// <summary>
    /// Set at the end of 퀉. Update checks it before each call, so the tagged objects, which 퀉
    /// destroys, are collected only once.
    /// </summary>
    bool dwq = false;
    public Vector3[] semPositions;
    /// <summary>
    /// nodeIndexes[k] is the nm.nc index at which semPositions[k] was chosen; slots 퀉 never reaches
    /// keep 0, and their semPositions entries keep Vector3.zero.
    /// </summary>
    public int[] nodeIndexes;

    void 퀉()
    {
        // Positions are copied before Destroy takes effect, so the loops below read only tmpPos.
        GameObject[] tmpGOs = GameObject.FindGameObjectsWithTag(Params.gi.xones_tag);
        Vector3[] tmpPos = new Vector3[tmpGOs.Length];
        int j = 0;
        foreach (GameObject go in tmpGOs)
        {
            tmpPos[j] = go.transform.position;
            Destroy(go);
            j++;
        }
        semPositions = new Vector3[tmpGOs.Length];
        nodeIndexes = new int[tmpGOs.Length];
        j = 0;
        // Sentinel larger than any index, so the first match is always stored.
        int lastJ=999999;
        for (int i = 0; i <= nm.oa; i++)
        {
            float mindist = 9999999.0f;
            // If no object passes the height test, minid stays 0 and object 0 is taken.
            int minid = 0;
            for (int z = 0; z < tmpGOs.Length; z++)
            {
                float mdist = Vector3.Distance(tmpPos[z], nm.nc[i]);
                if (mdist < mindist)
                {
                    // After the first pick, an object counts only if its height is within 22 units
                    // of the last stored position. With that y at 10, an object at y 35 is skipped
                    // however close it is.
                    if ((j == 0) || ((j > 0) && Mathf.Abs(tmpPos[z].y - semPositions[j - 1].y) < 22.0f))
                    {

                        mindist = mdist;
                        minid = z;
                    }
                }
            }

            // Repeats collapse: nearest objects 2, 2, 5, 5 for i 0 to 3 give semPositions [o2, o5]
            // and nodeIndexes [0, 2]. Only the previous pick is compared, so an object can return
            // later.
            if (minid != lastJ)
            {
                semPositions[j] = tmpPos[minid];
                nodeIndexes[j] = i;
                lastJ = minid;
                j = j + 1;
                if (j >= semPositions.Length)
                {
                    break;
                }
            }
        }

        dwq = true;
    }

    /// <summary>
    /// Builds an unparented gate. The call (-5, 5, 185, 6, .5f) puts the semTemplate copies at x -5
    /// and 5 and the middle object at (0, 0.5, 185) with cma 6.
    /// </summary>
    void crearMalla(float x1, float x2, float z1, byte force, float yOff)
    {
        GameObject ps1 = (GameObject)Instantiate(semTemplate, new Vector3(x1, yOff, z1), Quaternion.identity);
        GameObject ps2 = (GameObject)Instantiate(semTemplate, new Vector3(x2, yOff, z1), Quaternion.identity);

        GameObject m_Transform = (GameObject)Instantiate(GameObject.Find(Params.gi.semaphore_name));
        m_Transform.tag = Params.gi.semaphoreId;
        m_Transform.transform.position = new Vector3((x1 + x2) / 2.0f, yOff, z1);
        m_Transform.transform.rotation = Quaternion.Euler(0, 180, 0);
        m_Transform.transform.localScale = new Vector3(11.0f, 3.0f, 2.0f);
        m_Transform.GetComponent<BoxCollider>().size = new Vector3(1, 4, 1);
        m_Transform.GetComponent<sector>().isTrackSector = false;
        m_Transform.GetComponent<sector>().cma = force;
    }
    void crearMalla(float x1, float x2, float z1, float z2, byte force, float yOff)
    {
        GameObject ps1 = (GameObject)Instantiate(semTemplate, new Vector3(x1, yOff, z1), Quaternion.identity);
        GameObject ps2 = (GameObject)Instantiate(semTemplate, new Vector3(x2, yOff, z1), Quaternion.identity);

        GameObject m_Transform = (GameObject)Instantiate(GameObject.Find(Params.gi.semaphore_name));
        m_Transform.tag = Params.gi.semaphoreId;
        m_Transform.transform.position = new Vector3((x1 + x2) / 2.0f, yOff, z1);
        m_Transform.transform.rotation = Quaternion.Euler(0, 180, 0);
        m_Transform.transform.localScale = new Vector3(11.0f, 3.0f, 2.0f);
        m_Transform.GetComponent<BoxCollider>().size = new Vector3(1, 4, 1);
        m_Transform.GetComponent<sector>().isTrackSector = false;
        m_Transform.GetComponent<sector>().cma = force;

        // Setting transform.parent keeps world poses, so the angles set below turn all three parts
        // about the midpoint. Here z2 is a yaw in degrees, not a coordinate.
        GameObject parentObj = new GameObject(Params.gi.semaphore_template_name);
        parentObj.transform.position = new Vector3((x1 + x2) / 2.0f, yOff, z1);
        ps1.transform.parent = parentObj.transform;
        ps2.transform.parent = parentObj.transform;
        m_Transform.transform.parent = parentObj.transform;
        parentObj.transform.eulerAngles = new Vector3(0.0f, z2, 0.0f);


    }

    /// <summary>
    /// sz adds a roll about z. Calls with seven arguments land here, six-argument calls on the
    /// overload above, and five-argument calls on the first.
    /// </summary>
    void crearMalla(float x1, float x2, float z1, float z2, float sz, byte force, float yOff)
    {
        GameObject ps1 = (GameObject)Instantiate(semTemplate, new Vector3(x1, yOff, z1), Quaternion.identity);
        GameObject ps2 = (GameObject)Instantiate(semTemplate, new Vector3(x2, yOff, z1), Quaternion.identity);

        GameObject m_Transform = (GameObject)Instantiate(GameObject.Find(Params.gi.semaphore_name));
        m_Transform.tag = Params.gi.semaphoreId;
        m_Transform.transform.position = new Vector3((x1 + x2) / 2.0f, yOff, z1);
        m_Transform.transform.rotation = Quaternion.Euler(0, 180, 0);
        m_Transform.transform.localScale = new Vector3(11.0f, 3.0f, 2.0f);
        m_Transform.GetComponent<BoxCollider>().size = new Vector3(1, 4, 1);
        m_Transform.GetComponent<sector>().isTrackSector = false;
        m_Transform.GetComponent<sector>().cma = force;

        GameObject parentObj = new GameObject(Params.gi.semaphore_template_name);
        parentObj.transform.position = new Vector3((x1 + x2) / 2.0f, yOff, z1);
        ps1.transform.parent = parentObj.transform;
        ps2.transform.parent = parentObj.transform;
        m_Transform.transform.parent = parentObj.transform;
        parentObj.transform.eulerAngles = new Vector3(0.0f, z2, sz);


    }
}
