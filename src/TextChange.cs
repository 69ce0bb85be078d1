/*
 * On start, copies the shared count and writes "Enemies killed: N" into the Text on the assigned
 * object. Later changes to the count are not shown.
 */
using UnityEngine;

public class TextChange : MonoBehaviour
{
    public int EnemysDead;
    public GameObject Object;
    public Passer pass;
    // Start is called before the first frame update
    void Start()
    {
        EnemysDead = pass.Value;

        Object.GetComponent<UnityEngine.UI.Text>().text = "Enemies killed: " + EnemysDead.ToString();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
